/*
 * Wraps an OutfeedStatusModel in a CommunityToolkit messenger message, exposing it to recipients
 * through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.Outfeed.Messages
{
    public class LineStatusUpdated : ValueChangedMessage<OutfeedStatusModel>
    {
        /// <summary>
        /// The base constructor stores the model as-is; null is not rejected here.
        /// </summary>
        public LineStatusUpdated(OutfeedStatusModel value) : base(value)
        {
        }
    }
}

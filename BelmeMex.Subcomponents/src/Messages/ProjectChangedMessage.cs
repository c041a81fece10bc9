/*
 * Messenger message whose Value is a BasicProjectModel, used to broadcast a project change.
 */
using Torvevel.ParaMeter.API.Models;

using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Subcomponents.Messages
{
    public class ProjectChangedMessage(BasicProjectModel project) : ValueChangedMessage<BasicProjectModel>(project)
    {
    }
}

/*
 * Messenger message carrying ComponentCompletedMessageData; each SubassemblyModel checks its
 * ComponentId against its own UniqueId.
 */
using BelmeMex.Subcomponents.Models;

using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Subcomponents.Messages
{
    public class ComponentCompletedMessage(ComponentCompletedMessageData value) : ValueChangedMessage<ComponentCompletedMessageData>(value)
    {
    }
}

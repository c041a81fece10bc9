/*
 * Messenger message whose Value is the SubassemblyModel passed to it, used to broadcast a
 * selection change.
 */
using BelmeMex.Subcomponents.Models;

using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Subcomponents.Messages
{
    public class SelectedComponentChangedMessage(SubassemblyModel value) : ValueChangedMessage<SubassemblyModel>(value) { }
}

/*
 * Messenger message whose bool Value carries the refreshAll flag.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Subcomponents.Messages
{
    public class RefreshProjectMessage(bool refreshAll) : ValueChangedMessage<bool>(refreshAll) { }
}

/*
 * Messenger payload carrying a single bool through the toolkit's ValueChangedMessage.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.HandBuild.Messages;

public class MarkAsCompleteMessage : ValueChangedMessage<bool>
{
    public MarkAsCompleteMessage(bool value) : base(value)
    {
    }
}

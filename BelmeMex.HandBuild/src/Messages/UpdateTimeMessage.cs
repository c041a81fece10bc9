/*
 * Messenger payload that carries a string paired with a DateTime as one tuple value.
 */
using System;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.HandBuild.Messages;

public class UpdateTimeMessage : ValueChangedMessage<(string, DateTime)>
{
    public UpdateTimeMessage((string, DateTime) value) : base(value)
    {
    }
}

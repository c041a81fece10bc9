using CommunityToolkit.Mvvm.Messaging.Messages;

using System;

namespace BelmeMex.ClosedWall.Messages
{
    /// <summary>
    /// Carries a string paired with a DateTime.
    /// </summary>
    public class UpdateTimeMessage(ValueTuple<String, DateTime> value) : ValueChangedMessage<ValueTuple<String, DateTime>>(value) { }
}

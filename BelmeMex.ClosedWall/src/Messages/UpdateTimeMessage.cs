using CommunityToolkit.Mvvm.Messaging.Messages;

using System;

namespace BelmeMex.ClosedWall.Messages
{
    /// <summary>
    /// Carries the id of the panel that was left and the time it was selected.
    /// </summary>
    public class UpdateTimeMessage((String Id, DateTime Start) value) : ValueChangedMessage<(String Id, DateTime Start)>(value) { }
}

/*
 * Messenger message that carries one string, read back through its Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

using System;

namespace BelmeMex.ClosedWall.Messages
{
    public class PanelUpdated(String value) : ValueChangedMessage<String>(value) { }
}

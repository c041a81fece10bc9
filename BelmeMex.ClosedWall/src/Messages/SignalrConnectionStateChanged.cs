/*
 * Carries a SignalR HubConnectionState as a CommunityToolkit messenger value-changed message.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

using Microsoft.AspNetCore.SignalR.Client;

namespace BelmeMex.ClosedWall.Messages;

public class SignalrConnectionStateChanged(HubConnectionState value) : ValueChangedMessage<HubConnectionState>(value) {
}

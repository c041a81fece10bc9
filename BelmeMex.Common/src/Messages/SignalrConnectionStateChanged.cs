/*
 * Carries a SignalR hub connection state as an MVVM Toolkit value-changed message for messenger
 * recipients.
 */
using Microsoft.AspNetCore.SignalR.Client;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Common.Messages
{
	public class SignalrConnectionStateChanged : ValueChangedMessage<HubConnectionState>
	{
		public SignalrConnectionStateChanged(HubConnectionState value) : base(value)
		{
		}
	}
}

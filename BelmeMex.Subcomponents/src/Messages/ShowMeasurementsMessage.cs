/*
 * Messenger message whose bool Value carries the showMeasurements flag.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BelmeMex.Subcomponents.Messages
{
    public class ShowMeasurementsMessage(bool showMeasurements) : ValueChangedMessage<bool>(showMeasurements) { }
}

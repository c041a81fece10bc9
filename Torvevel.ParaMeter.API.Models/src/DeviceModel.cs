using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Represents a ParaMeter device (iOS, Android or web app) logged in to the server
    /// </summary>
    public class DeviceModel
    {
        /// <summary>
        /// The device's unique identifier to be used when sending push notifications, etc
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The MAC (ethernet) address of the device as reported
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// A human-readable description of the device supplied when it was installed onto the factory network
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The particular factory station that this device is mounted to. This may be none in the case
        /// of the mobile application or a web browser on a user's phone/computer.
        /// </summary>
        public Station Location { get; set; }
    }
}

/*
 * Models users at two levels of detail. The simple model has the name, id and employment flag. The
 * full model adds contact details, ids in other systems, user events and assigned assets.
 */
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models
{
    public class SimpleUserModel
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public bool Employed { get; set; }

        /// <summary>
        /// Not serialized. Trim drops the joining space when one part is null or empty, so a first
        /// name with a null last name gives just the first name, and two null parts give an empty
        /// string.
        /// </summary>
        [JsonIgnore]
        public string FullName => (FirstName + " " + LastName).Trim();
    }

    public class UserModel : SimpleUserModel
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public string JobTitle { get; set; }
        public string MicrosoftId { get; set; }
        public string NavistreamId { get; set; }
        public string AdpId { get; set; }
        public List<UserEventModel> Events { get; set; } = new();
        public List<Assets.AssetModel> AssignedAssets { get; set; } = new();
    }

    public class UserEventModel
    {
        public DateTimeOffset Timestamp { get; set; }
        public UserEventType EventType { get; set; }
        public string Notes { get; set; }
    }
}

/*
 * An asset event that also names the assigned user and carries the assigned location as plain
 * text.
 */
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class AssetAssignedEventModel : AssetEventModel
	{
		public SimpleUserModel AssignedUser { get; set; }
		public string AssignedLocation { get; set; }
	}
}

/*
 * Members for changing an assignment: a user given by id and a LocationEntryModel.
 */
using System.ComponentModel;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests
{
	public interface IUpdateAssignmentRequest
	{
		[Description("Assigned User")]
		public string AssignedUserId { get; set; }

		[Description("Assigned Location")]
		public LocationEntryModel AssignedLocation { get; set; }
	}
}

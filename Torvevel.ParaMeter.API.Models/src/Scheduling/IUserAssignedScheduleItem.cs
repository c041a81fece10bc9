/*
 * Schedule items assigned to several users, unlike assets, which take a single AssignedUser.
 */
using System.Collections.Generic;

using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Scheduling
{
	public interface IUserAssignedScheduleItem
	{
		List<SimpleUserModel> AssignedUsers { get; set; }
	}
}

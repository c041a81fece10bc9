/*
 * Lets code read or set the single assigned user on asset types that support it, such as
 * TechAssetModel and VehicleAssetModel.
 */
using System.Diagnostics.CodeAnalysis;

using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public interface IUserAssignedAssetModel
	{
		public SimpleUserModel AssignedUser { get; set; }
	}
}

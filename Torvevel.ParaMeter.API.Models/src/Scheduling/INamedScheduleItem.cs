/*
 * Schedule items that expose a settable name through one shared interface.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Scheduling
{
	public interface INamedScheduleItem
	{
		string Name { get; set; }
	}
}

/*
 * Calendar event kinds with no explicit values, so they are numbered 0 to 3 in declaration order.
 */
using System;

namespace Torvevel.ParaMeter.API.Models
{
	public enum CalendarEventType
	{
		SingleInstance,
		Occurrence,
		Exception,
		SeriesMaster
	}

}

/*
 * Dashboard component kinds; after Unknown at -1, members number from 0 by position.
 */
namespace Torvevel.ParaMeter.Common;

public enum DashboardComponentType
{
	Unknown = -1,
	Temperature,
	AverageTime,
	CategoryLengthPer,
	UnitTypeLengthPer,
	UnitsPer,
	QcIssuesPer,
	QcIssueRatio,
	UnitTypeCubicPer,
	CategoryCubicPer,
}

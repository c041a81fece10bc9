namespace Torvevel.ParaMeter.API.Models.KPIs;

// Key performance indicator results as the API returns them.
public class LabourKpiModel { }
public class LabourBreakdownKpiModel { }
public class LabourByPayPeriodModel { }
public class QcIssueKpiResult { }
public class RobotCellFailedModel { }
public class TimePerModeModel { }

/// <summary>
/// A single value result, such as a time span.
/// </summary>
public class ValueResult<T>
{
    public T Value { get; set; }
}

/*
 * Three design stages valued 0 to 2; ProductionFiles has a spaced display label.
 */
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum DesignStage
{
    Design,
    Review,
    [EnumValueName("Production Files")]
    ProductionFiles
}

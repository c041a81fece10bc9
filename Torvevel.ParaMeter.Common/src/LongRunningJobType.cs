/*
 * The single job type, GenerateExcelSheet, has value 0 and is therefore also the default.
 */
using Torvevel.ParaMeter.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Torvevel.ParaMeter.Common;

public enum LongRunningJobType
{
    GenerateExcelSheet,
}

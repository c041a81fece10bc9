/*
 * Holds a project-and-building label pattern, compiled at build time by the regex source
 * generator.
 */
using System.Text.RegularExpressions;

namespace Torvevel.ParaMeter.Common;

public static partial class CompiledRegexes
{
    /// <summary>
    /// Groups: 1 is the whole code, 2 the letter, 3 the digits, 5 the optional suffix and 6 the
    /// trailing text; "P123.A1 - Hall" gives "P123.A1", "P", "123", "A1", "Hall".
    /// </summary>
    public const string ProjectBuildingPattern = @"(([QPTF])(\d{1,5})(\.([\dA-Z]{1,3}))?) \- (.+)";

    [GeneratedRegex(ProjectBuildingPattern)]
    public static partial Regex ProjectBuildingRegex();
}

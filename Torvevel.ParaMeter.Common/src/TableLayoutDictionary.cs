/*
 * Names a Station-to-string-array dictionary type that adds no members of its own.
 */
namespace Torvevel.ParaMeter.Common
{
    public class TableLayoutDictionary : Dictionary<Station, string[]>
    {
    }
}

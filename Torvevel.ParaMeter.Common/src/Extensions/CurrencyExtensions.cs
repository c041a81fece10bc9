/*
 * Formats amounts as en-CA currency text, with decimals setting digits after the point: 1234.5m
 * with the default gives "$1,234.50".
 */
using System.Globalization;

namespace Torvevel.ParaMeter.Common.Extensions
{
    public static class CurrencyExtensions
    {
        public static string ToCAD(this decimal currency, int decimals = 2) => currency
            .ToString(format: $"C{decimals}", provider: CultureInfo.CreateSpecificCulture("en-CA"));

        public static string ToCAD(this double currency, int decimals = 2) => currency
            .ToString(format: $"C{decimals}", provider: CultureInfo.CreateSpecificCulture("en-CA"));
    }
}

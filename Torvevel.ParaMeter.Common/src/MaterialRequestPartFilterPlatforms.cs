/*
 * Holds the string keys for part-filter platforms and turns a key into display text.
 */
using System.Globalization;

namespace Torvevel.ParaMeter.Common
{
    public static class MaterialRequestPartFilterPlatforms
    {
        public const string Default = "default";
        public const string Factory = "factory";
        public const string Site = "site";

        /// <summary>
        /// Hyphens become spaces before title-casing by the current culture, so "on-site" gives "On
        /// Site".
        /// </summary>
        public static string GetHumanReadable(string s) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.Replace('-', ' '));
    }
}

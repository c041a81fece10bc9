using System.Runtime.InteropServices;

namespace Torvevel.ParaMeter.Common
{
    public static class FactoryClock
    {
        private static TimeZoneInfo? _timeZone;

        public static class Now
        {
            /// <summary>
            /// Clock time is always shown in Vancouver (Pacific) time, whatever the server zone.
            /// </summary>
            public static DateTimeOffset DateTimeOffset => TimeZoneInfo.ConvertTime(DateTimeOffset.Now, TimeZone);

            [Obsolete("It is highly recommended to use DateTimeOffset instead.")]
            public static DateTime DateTime => TimeZoneInfo.ConvertTime(DateTime.Now, TimeZone);

            /// <summary>
            /// Date and Time go through the DateTime property, so they inherit its obsolete
            /// warning.
            /// </summary>
            public static DateOnly Date => DateOnly.FromDateTime(DateTime);

            public static TimeOnly Time => TimeOnly.FromDateTime(DateTime);
        }

        public static TimeZoneInfo TimeZone
        {
            // Windows and other platforms use different zone ids for the same Pacific zone;
            // resolved once and cached.
            get => _timeZone ??= RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ?
                TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time") :
                TimeZoneInfo.FindSystemTimeZoneById("America/Vancouver");
        }

        /// <summary>
        /// Converts the specified date and time into the equivalent factory date and time.
        /// </summary>
        public static DateTime ConvertFromUniversalTime(DateTime utcDateTime)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(utcDateTime, TimeZone);
        }

        /// <summary>
        /// Converts a specified factory date and time into the equivalent universal time.
        /// </summary>
        public static DateTime ConvertToUniversalTime(DateTime factoryDateTime)
        {
            return TimeZoneInfo.ConvertTimeToUtc(factoryDateTime, TimeZone);
        }

        /// <summary>
        /// Given a factory timestamp, creates a DateTimeOffset that carries the factory's UTC offset for that time.
        /// </summary>
        public static DateTimeOffset ConvertFactoryTimestampToDateTimeOffset(DateTime timeInstance)
        {
            // The offset is looked up for the wall time itself, so daylight-saving changes are
            // applied per timestamp.
            return new DateTimeOffset(timeInstance, TimeZone.GetUtcOffset(timeInstance));
        }

        /// <summary>
        /// Converts the value of the specified DateTimeOffset object to factory time.
        /// </summary>
        public static DateTimeOffset ConvertDateTimeOffsetToFactoryTimestamp(DateTimeOffset instance)
        {
            // Uses the UTC instant, so the same moment is shown with the factory's offset.
            return instance.ToOffset(TimeZone.GetUtcOffset(instance.UtcDateTime));
        }

        public static DateTimeOffset CreateZonedDateTimeOffset(DateOnly date, TimeOnly time)
        {
            return new DateTimeOffset(date, time, TimeZone.GetUtcOffset(new DateTime(date, time)));
        }
    }
}

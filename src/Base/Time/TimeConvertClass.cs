using System;

namespace pHixLink.Base.Time
{
    /// <summary>
    /// Converts the device's second counts (since 1970, since 2000, since midnight) to and from times.
    /// </summary>
    public static class TimeConvertClass
    {
        private const int SecondsPerDay = 24 * 60 * 60;

        /// <summary>
        /// Local counts wall-clock seconds since 1970-01-01 local time; UTC counts Unix time.
        /// </summary>
        public static DateTime Convert1970SecToTime(this UInt32 seconds, TimeType timeType)
        {
            var kind = timeType == TimeType.UTC ? DateTimeKind.Utc : DateTimeKind.Local;
            return new DateTime(1970, 1, 1, 0, 0, 0, kind).AddSeconds(seconds);
        }

        /// <summary>
        /// Wall-clock seconds since 2000-01-01 local time.
        /// </summary>
        public static DateTime Convert2000SecToTime(this UInt32 seconds)
        {
            return new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local).AddSeconds(seconds);
        }

        public static UInt32 ConvertTimeTo1970Sec(this DateTime time, TimeType timeType)
        {
            return SecondsSince(time, new DateTime(1970, 1, 1), timeType);
        }

        public static UInt32 ConvertTimeTo2000Sec(this DateTime time, TimeType timeType)
        {
            return SecondsSince(time, new DateTime(2000, 1, 1), timeType);
        }

        /// <summary>
        /// Seconds after local midnight to seconds after UTC midnight.
        /// </summary>
        public static UInt32 ToMidnightSecOffsetUTC(UInt32 localSeconds)
        {
            return (UInt32)Modulo((long)localSeconds - UtcOffsetSeconds());
        }

        /// <summary>
        /// Seconds after UTC midnight to seconds after local midnight; the inverse of ToMidnightSecOffsetUTC.
        /// </summary>
        public static UInt32 FromMidnightSecOffsetUTC(this uint utcSeconds)
        {
            return (UInt32)Modulo((long)utcSeconds + UtcOffsetSeconds());
        }

        public static TimeSpan ConvertTimeSpan(UInt32 seconds)
        {
            return TimeSpan.FromSeconds(seconds);
        }

        private static UInt32 SecondsSince(DateTime time, DateTime epoch, TimeType timeType)
        {
            var inZone = timeType == TimeType.UTC ? time.ToUniversalTime() : (time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time);
            return checked((UInt32)(inZone - epoch).TotalSeconds);
        }

        private static long UtcOffsetSeconds()
        {
            return (long)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalSeconds;
        }

        private static long Modulo(long seconds)
        {
            return ((seconds % SecondsPerDay) + SecondsPerDay) % SecondsPerDay;
        }
    }
}

// Stands in for System.Management.ManagementDateTimeConverter (DMTF date text), which Mono's
// System.Management does not implement; part of the device's System.Management stand-in.
using System;
using System.Globalization;

namespace System.Management
{
    public static class ManagementDateTimeConverter
    {
        /// <summary>DMTF form yyyyMMddHHmmss.ffffff+UUU (UUU: offset from UTC in minutes).</summary>
        public static string ToDmtfDateTime(DateTime date)
        {
            TimeSpan offset = date.Kind == DateTimeKind.Utc ? TimeSpan.Zero : TimeZoneInfo.Local.GetUtcOffset(date);
            int minutes = (int)offset.TotalMinutes;
            return date.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture)
                + (minutes < 0 ? "-" : "+") + Math.Abs(minutes).ToString("000", CultureInfo.InvariantCulture);
        }
    }
}

// Stands in for System.Management.ManagementDateTimeConverter (DMTF date text), which Mono's
// System.Management does not implement. Compiled into the SDK (006) beside the framework's
// System.Management, where it takes precedence; it belongs with the device's System.Management
// stand-in once the SDK's queries go through it.
using System;
using System.Globalization;

namespace System.Management
{
    internal static class ManagementDateTimeConverter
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

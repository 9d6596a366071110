/*
 * Converts UTC times to a KST day string, minute of day and weekday, and back, using a fixed
 * nine-hour offset with no daylight saving.
 */
using System.Globalization;

namespace PcTimer.Core;

/// <summary>Fixed KST day boundary.</summary>
public readonly record struct KstStamp(string Day, int Minute, DayOfWeek Weekday);

public static class Kst
{
    private static readonly TimeSpan Offset = TimeSpan.FromHours(9);

    public static KstStamp From(DateTime utc)
    {
        // SpecifyKind relabels without shifting, so Local or Unspecified inputs are treated as
        // already UTC.
        var kst = DateTime.SpecifyKind(utc, DateTimeKind.Utc) + Offset;
        // Minute runs 0 to 1439; 15:30 UTC becomes the next day's 00:30 KST, minute 30.
        return new(kst.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                   kst.Hour * 60 + kst.Minute,
                   kst.DayOfWeek);
    }

    /// <summary>Inverse projection from a KST day and minute back to UTC.</summary>
    public static DateTime ToUtc(string day, int minute)
        => DateTime.SpecifyKind(
            DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture).AddMinutes(minute)
            - Offset, DateTimeKind.Utc);
}

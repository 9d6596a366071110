/*
 * Checks Kst conversion both ways: a UTC time crossing into the next KST day, the return to a
 * Utc-kind instant, and rejection of a malformed day string.
 */
using PcTimer.Core;
using Xunit;

public class KstTests
{
    /// <summary>
    /// 15:30 UTC on 1 March gives day 2026-03-02, minute 30, Monday.
    /// </summary>
    [Fact]
    public void FromPast15UtcIsNextKstDay()
        => Assert.Equal(new KstStamp("2026-03-02", 30, DayOfWeek.Monday),
                        Kst.From(new DateTime(2026, 3, 1, 15, 30, 0, DateTimeKind.Utc)));

    [Fact]
    public void ToUtcGivesUtcInstant()
    {
        var utc = Kst.ToUtc("2026-03-02", 30);
        Assert.Equal(new DateTime(2026, 3, 1, 15, 30, 0), utc);
        Assert.Equal(DateTimeKind.Utc, utc.Kind);
    }

    [Fact]
    public void ToUtcRejectsMalformedDay()
        => Assert.Throws<FormatException>(() => Kst.ToUtc("2026/03/02", 0));
}

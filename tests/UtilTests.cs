/*
 * Pins down the colour, date and log helpers with worked examples, each asserting exact values or
 * exception types. Print output is caught by swapping Console.Out for a StringWriter. The
 * assembly-wide attribute turns off parallel runs, so tests that swap the console or write static
 * settings cannot interleave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UtilTests
{
    [Fact]
    public void HexToColorReadsEachChannelInOrder()
    {
        // Hex digits are read in pairs as r, g, b, a, each byte divided by 255: FF gives 1, 80
        // gives 128/255 and 00 gives 0. With six digits, alpha is missing and the call throws.
        var c = ColorUtil.HexToColor("FF804000");
        Assert.Equal((1f, 128 / 255f, 64 / 255f, 0f), (c.r, c.g, c.b, c.a));
        Assert.Throws<ArgumentOutOfRangeException>(() => ColorUtil.HexToColor("FF8040"));
    }

    [Fact]
    public void DiffsCountAcrossMidnight()
    {
        // Two minutes apart across midnight still count as one day, and 23:59:30 to 00:01:00 is 90
        // seconds.
        Assert.Equal(1, DateUtil.DateDiff(new DateTime(2026, 12, 13, 23, 59, 0), new DateTime(2026, 12, 14, 0, 1, 0)));
        Assert.Equal(90, DateUtil.SecondsDiff("2026-12-13 23:59:30", "2026-12-14 00:01:00"));
    }

    [Fact]
    public void ParsersReadTheirFormsAndThrowOnAMissingPart()
    {
        Assert.Equal(new DateTime(2026, 2, 28), DateUtil.DateStringToDateTime("2026-02-28"));
        Assert.Equal(new DateTime(2026, 2, 28, 13, 45, 7), DateUtil.DateTimeSecondStringToDateTime("2026-02-28 13:45:07"));
        Assert.Throws<IndexOutOfRangeException>(() => DateUtil.DateStringToDateTime("2026-02"));
        Assert.Throws<IndexOutOfRangeException>(() => DateUtil.DateTimeSecondStringToDateTime("2026-02-28"));
    }

    [Fact]
    public void NowStringsAgreeWithTheClock()
    {
        DateTime now = DateTime.Now;
        Assert.Matches("^[0-9]{14}$", DateUtil.GetNow());
        // GetNow is 14 digits that start with the date. The formatted time is parsed back and
        // allowed two seconds of drift, since the clock can tick between calls.
        Assert.StartsWith(now.ToString("yyyyMMdd"), DateUtil.GetNow());
        var format = DateTime.ParseExact(DateUtil.GetNowFormat(), "yyyy-MM-dd HH:mm:ss", null);
        Assert.True(Math.Abs((format - now).TotalSeconds) < 2);
        Assert.Equal(now.ToString("d"), DateUtil.GetTodayDate());
        // The result spans the first to the last day of the current month, such as 2.1-2.28 in a
        // 28-day February.
        Assert.Equal($"{now.Month}.1-{now.Month}.{DateTime.DaysInMonth(now.Year, now.Month)}", DateUtil.GetNowMonthDay());
    }

    [Fact]
    public void IsOneDayComparesTheCalendarDate()
    {
        var evening = new DateTime(2026, 12, 13, 23, 59, 0);
        Assert.True(DateUtil.IsOneDay(evening, new DateTime(2026, 12, 13, 0, 1, 0)));
        Assert.False(DateUtil.IsOneDay(evening, new DateTime(2026, 12, 14, 0, 1, 0)));
        Assert.True(DateUtil.IsOneDay(evening, "2026-12-13 08:00:00"));
        Assert.False(DateUtil.IsOneDay(evening, "2026-12-14 00:01:00"));
    }

    [Fact]
    public void PrintLogsOneLineAPair()
    {
        // Each pair prints as key:value with null shown as empty, and a non-empty dictionary ends
        // with a blank line. An empty dictionary prints nothing.
        Assert.Equal("a:1\nb:\n\n", Capture(() => LogUtility.print(new Dictionary<string, object> { { "a", 1 }, { "b", null } })));
        Assert.Equal("c:d\n\n", Capture(() => LogUtility.print(new Dictionary<string, string> { { "c", "d" } })));
        Assert.Equal("", Capture(() => LogUtility.print(new Dictionary<string, string>())));
        Assert.Equal("print byte[]:hi\n", Capture(() => LogUtility.print(Encoding.UTF8.GetBytes("hi"))));
    }

    static string Capture(Action action)
    {
        var previous = Console.Out;
        // NewLine is fixed to \n so the expected strings hold on any platform.
        var writer = new StringWriter { NewLine = "\n" };
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            // Restored in finally so that a throwing action does not leave later tests writing
            // into this writer.
            Console.SetOut(previous);
        }
        return writer.ToString();
    }
}

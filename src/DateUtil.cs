/*
 * Converts between DateTime values and text for day counts, second counts, same-day checks and
 * timestamps. It parses "yyyy-MM-dd" and "yyyy-MM-dd HH:mm:ss" strings by splitting them, and logs
 * each field that fails to parse.
 */
using UnityEngine;
using System;

public class DateUtil {
    public static string GetTodayDate() {
        return DateTime.Now.ToString("d");
    }
    public static int DateDiff(DateTime dateStart, DateTime dateEnd) {
        // Both ends go through the short date string, so times of day are dropped; for example
        // 23:59 on one day to 00:01 the next gives 1, not 0.
        DateTime start = System.Convert.ToDateTime(dateStart.ToShortDateString());
        TimeSpan sp = System.Convert.ToDateTime(dateEnd.ToShortDateString()).Subtract(start);
        return sp.Days;
    }
    public static int SecondsDiff(string dateStart, string dateEnd) {
        DateTime start = DateTimeSecondStringToDateTime(dateStart);
        TimeSpan sp = DateTimeSecondStringToDateTime(dateEnd).Subtract(start);
        // Fractional seconds are truncated by the int cast, and the result is negative when the
        // end is earlier than the start.
        return (int)sp.TotalSeconds;
    }

    public static DateTime DateStringToDateTime(string dateStr) {
        // Needs at least three '-' separated parts; with fewer, indexing the array throws.
        string[] dates = dateStr.Split('-');
        int year = 2000;
        if (!int.TryParse(dates[0], out year)) {
            Debug.LogError("DateStringToDateTime year error:" + dateStr);
        }
        int month = 1;
        if (!int.TryParse(dates[1], out month)) {
            Debug.LogError("DateStringToDateTime month error:" + dateStr);
        }
        int day = 1;
        if (!int.TryParse(dates[2], out day)) {
            Debug.LogError("DateStringToDateTime day error:" + dateStr);
        }
        return new DateTime(year, month, day);
    }

    public static DateTime DateTimeSecondStringToDateTime(string dateStr) {
        // Date and time must be separated by a space, and the time needs three ':' separated
        // parts, or the indexing below throws.
        var s = dateStr.Split(' ');
        string[] dates = s[0].Split('-');
        string[] times = s[1].Split(':');
        int year = 2000;
        if (!int.TryParse(dates[0], out year)) {
            Debug.LogError("DateStringToDateTime year error:" + dateStr);
        }
        int month = 1;
        if (!int.TryParse(dates[1], out month)) {
            Debug.LogError("DateStringToDateTime month error:" + dateStr);
        }
        int day = 1;
        if (!int.TryParse(dates[2], out day)) {
            Debug.LogError("DateStringToDateTime day error:" + dateStr);
        }
        int hour = 1;
        if (!int.TryParse(times[0], out hour)) {
            Debug.LogError("DateStringToDateTime hour error:" + dateStr);
        }
        int minute = 1;
        if (!int.TryParse(times[1], out minute)) {
            Debug.LogError("DateStringToDateTime min error:" + dateStr);
        }
        int second = 1;
        if (!int.TryParse(times[2], out second)) {
            Debug.LogError("DateStringToDateTime second error:" + dateStr);
        }
        return new DateTime(year, month, day, hour, minute, second);
    }


    public static string GetNow() {
        // Strips the separators to give a fourteen-digit yyyyMMddHHmmss stamp.
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace("-", "").Replace(":", "").Replace(" ", "");
    }
    public static string GetNowFormat() {
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public static string GetNowMonthDay() {
        DateTime n = DateTime.Now;
        // Gives the current month's whole range; for February of a leap year this is "2.1-2.29".
        return $"{n.Month}.1-{n.Month}.{DateTime.DaysInMonth(n.Year, n.Month)}";
    }

    public static bool IsOneDay(DateTime t1, DateTime t2) {
        // Compares calendar fields only, so the time of day and DateTimeKind play no part.
        return t1.Year == t2.Year && t1.Month == t2.Month && t1.Day == t2.Day;
    }

    public static bool IsOneDay(DateTime t1, string t2Str) {
        // DateTime.Parse reads the text in the current culture and throws if it cannot be parsed.
        DateTime t2 = DateTime.Parse(t2Str);
        return IsOneDay(t1, t2);
    }


}

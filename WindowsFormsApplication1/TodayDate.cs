/*
 * Formats the current moment with the Persian calendar: GetToday returns year/month/day and
 * GetTime returns hour:minute:second, with every part except the year padded to two digits.
 */
using System;
using System.Globalization;

namespace WindowsFormsApplication1
{
    class TodayDate
    {
        
        public static string GetToday()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime today = DateTime.Today;
            string Year = pc.GetYear(today).ToString();
            string Month = (pc.GetMonth(today)).ToString();
            string Day = pc.GetDayOfMonth(today).ToString();

            // Prepends one zero to single-digit values, so month 7 becomes "07" and day 5 becomes
            // "05"; the year is left as returned.
            if (Month.Length != 2)
                Month = "0" + Month;
            if (Day.Length != 2)
                Day = "0" + Day;

            return Year + "/" + Month + "/" + Day;

        }
        public static string GetTime()
        {
            PersianCalendar pc = new PersianCalendar();
            // Reads UtcNow once, so the hour is UTC, not local time.
            DateTime now = DateTime.UtcNow;
            // PersianCalendar gives the same hour, minute and second as the Gregorian DateTime;
            // only the date parts differ.
            string Hour = pc.GetHour(now).ToString();
            string Minute = pc.GetMinute(now).ToString();
            string Second = pc.GetSecond(now).ToString();
            if (Minute.Length != 2)
                Minute = "0" + Minute;
            if (Second.Length != 2)
                Second = "0" + Second;
            if (Hour.Length != 2)
                Hour = "0" + Hour;
            // For example, 9:05:03 is returned as "09:05:03".
            return Hour + ":" + Minute + ":" + Second;
        }
    }

}

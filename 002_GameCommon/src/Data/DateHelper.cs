/*
 * Turns a moment into day and week keys and indexes for period-based bookkeeping. Weeks start on
 * Monday, and the parameterless properties use Clock.ServiceNow as the current time.
 */
using System;
using Core.Utility;

namespace GameCommon.Data
{
    public static class DateHelper
    {
        public static string GetTodayKey(DateTime dateTime)
        {
            return dateTime.ToString("yyyyMMdd");
        }

        public static DateTime GetWeek(DateTime dateTime)
        {
            // DayOfWeek numbers Sunday 0, so Sunday's diff of -1 becomes 6 and it steps back six
            // days to the Monday before it. Wednesday gives 3 - 1 = 2 and steps back two days. The
            // time of day is then dropped.
            var diff = (int)dateTime.DayOfWeek - (int)DayOfWeek.Monday;
            diff = (diff < 0) ? diff + 7 : diff;
            return dateTime.AddDays(-diff).Date;
        }

        public static string GetWeekKey(DateTime dateTime)
        {
            var date = GetWeek(dateTime);
            return date.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Keys the Monday of the week seven days earlier.
        /// </summary>
        public static string GetLastWeekKey(DateTime dateTime)
        {
            return GetWeekKey(dateTime.AddDays(-7));
        }

        public static string TodayKey
        {
            get {
                return GetTodayKey(Clock.ServiceNow);
            }
        }

        public static string DateFromTodayKey(int daysSpan)
        {
            return GetTodayKey(Clock.ServiceNow.AddDays(daysSpan));
        }

        public static string WeekKey
        {
            get
            {
                return GetWeekKey(Clock.ServiceNow);
            }
        }
        public static string LastWeekKey
        {
            get
            {
                return GetWeekKey(Clock.ServiceNow.AddDays(-7));
            }
        }

        public static int DayIndex
        {
            get
            {                
                // Counts whole days between a fixed reference day and today's date, ignoring the
                // time of day.
                DateTime time = new DateTime(2000, 1, 1);
                return (int)(Clock.ServiceNow.Date - time).TotalDays;
            }
        }

        public static int GetWeekIndex(DateTime dateTime)
        {
            DateTime time = new DateTime(1900, 1, 1);
            DateTime week = GetWeek(dateTime);
            // Subtracts a fixed reference day from the week's Monday and divides the days by 7
            // with integer division, so for dates after the reference the index rises by exactly
            // one each Monday.
            return ((int)(week - time).TotalDays) / 7;
        }
        public static int WeekIndex
        {
            get
            {
                return GetWeekIndex(Clock.ServiceNow);
            }
        }
        public static int LastWeekIndex
        {
            get
            {
                // Always exactly one less than WeekIndex, which matches the week used by
                // LastWeekKey.
                return WeekIndex - 1;
            }
        }
    }
}

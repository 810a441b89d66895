/*
 * Plain data for a notification scheduled on given weekdays at a time of day, with a message for
 * each locale and a list of countries.
 */
namespace GameCommon.Data
{
    using System;
    using System.Collections.Generic;
    using Core.Utility;

    public class ScheduledNotification
    {
        public int Id;
        public List<DayOfWeek> Days;
        public TimeSpan Time;
        public Dictionary<LocaleCode, string> Messages;
        public List<string> Countries;
    }

}

/*
 * Date helpers that test whether a value parses as a date, and classify a day as normal or as the
 * day a daylight-saving change begins. The classification compares the local zone's
 * daylight-saving flag for the given moment with the same time one day earlier.
 */
using System;

namespace SytaZa
{
    public class DateTimeHelper
    {
        public enum TimeIntervalType { Normal, ToWinter, ToSummer };


        public static bool IsValidDate(DateTime dt)
        {
            // Formats the value with the current culture and parses that text again, so it tests
            // the round trip rather than the value itself.
            return IsValidDate(dt.ToString());
        }

        public static bool IsValidDate(string date)
        {
            bool bReturn = false;
            try
            {
                DateTime.Parse(date);
                bReturn = true;
            }
            catch
            { }
            return bReturn;
        }

        public static DateTime CorrectDateForDaylightSavingCheck(DateTime dt)
        {
            // Drops the time of day and sets it to 04:00 on the same date; for example, 23:15
            // becomes 04:00.
            return dt.Date.AddHours(4);
        }

        public static TimeIntervalType GetDaylightSavingType(DateTime dateTime)
        {
            TimeIntervalType ReturnValue = TimeIntervalType.Normal;

            DateTime yesterday = dateTime.AddDays(-1);
            bool isYesterdaySummerTime = yesterday.IsDaylightSavingTime();

            if (dateTime.IsDaylightSavingTime()) //Im Sommer
            {
                if (isYesterdaySummerTime == false)
                {
                    ReturnValue = TimeIntervalType.ToSummer;
                }
            }
            else //Im Winter
            {
                if (isYesterdaySummerTime == true)
                {
                    ReturnValue = TimeIntervalType.ToWinter;
                }
            }

            return ReturnValue;
        }
    }
}

/*
 * Works out the fixed-date holiday, the week-rule holiday and the lunar holiday for one day, each
 * as a name or an empty string. Every table entry starts with a four-digit code followed by the
 * name. The constructor builds a matching code for the date, and Find returns the name of the
 * first entry with that prefix.
 */
using System;
using System.Globalization;

namespace EvroVan
{
    /// <summary>
    /// 某一天的节日：公历节日、农历节日和按星期算的节日，没有时为空字符串。
    /// 农历由 ChineseLunisolarCalendar 推算，支持 1901-02-19 至 2101-01-27。
    /// </summary>
    public class ChineseCalendar
    {
        /// <summary>
        /// Static and shared, and its supported range sets the bounds checked in the constructor.
        /// </summary>
        private static readonly ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();

        //公历节日：月日
        private static readonly string[] dateHolidays = { "0101元旦", "0214情人节", "0308妇女节", "0312植树节", "0401愚人节", "0501劳动节", "0504青年节", "0601儿童节", "0701建党节", "0801建军节", "0910教师节", "1001国庆节", "1224平安夜", "1225圣诞节" };
        //农历节日：月日（除夕另算）
        private static readonly string[] lunarHolidays = { "0101春节", "0115元宵节", "0505端午节", "0707七夕", "0715中元节", "0815中秋节", "0909重阳节", "1208腊八节", "1223小年" };
        //按星期算的节日：月、第几周、星期几（0为星期日）
        private static readonly string[] weekHolidays = { "0520母亲节", "0630父亲节", "1144感恩节" };

        public string DateHoliday { get; private set; }
        public string ChineseCalendarHoliday { get; private set; }
        public string WeekDayHoliday { get; private set; }

        public ChineseCalendar(DateTime date)
        {
            date = date.Date;
            // The upper bound is exclusive because the New Year's Eve check below reads the
            // following day, which must also be in range.
            if (date < lunar.MinSupportedDateTime || date >= lunar.MaxSupportedDateTime.Date)
            {
                throw new ChineseCalendarException("日期超出农历范围：" + date.ToString("yyyy-MM-dd"));
            }

            // The code is month times 100 plus day, so 1 October gives 1001.
            DateHoliday = Find(dateHolidays, date.Month * 100 + date.Day);
            // Week of month counts 7-day blocks from day 1; for example, a Thursday on day 24 of
            // November gives 1100 + 4*10 + 4 = 1144.
            WeekDayHoliday = Find(weekHolidays, date.Month * 100 + ((date.Day - 1) / 7 + 1) * 10 + (int)date.DayOfWeek);

            //农历月份含闰月：闰月本身没有节日，其后的月份减一
            int month = lunar.GetMonth(date);
            // GetLeapMonth returns 0 for a year with no leap month; otherwise it returns the
            // position the leap month takes in GetMonth's 1 to 13 numbering.
            int leapMonth = lunar.GetLeapMonth(lunar.GetYear(date));
            if (leapMonth > 0 && month == leapMonth)
            {
                ChineseCalendarHoliday = "";
            }
            else
            {
                if (leapMonth > 0 && month > leapMonth)
                {
                    // For example, with a leap month at position 5, GetMonth's 9 is the eighth
                    // lunar month, so day 15 gives 0815.
                    month--;
                }
                ChineseCalendarHoliday = Find(lunarHolidays, month * 100 + lunar.GetDayOfMonth(date));
            }
            //除夕：第二天是正月初一
            if (lunar.GetMonth(date.AddDays(1)) == 1 && lunar.GetDayOfMonth(date.AddDays(1)) == 1)
            {
                // This is set after the lunar lookup so it overrides it, and it catches the last
                // day of the twelfth month whether that is day 29 or 30.
                ChineseCalendarHoliday = "除夕";
            }
        }

        private static string Find(string[] holidays, int key)
        {
            // The key is padded to four digits, so 101 becomes 0101 and matches the entries for
            // the first day of the first month.
            string code = key.ToString("0000");
            foreach (string holiday in holidays)
            {
                if (holiday.StartsWith(code, StringComparison.Ordinal))
                {
                    // Everything after the four-digit code is the holiday name.
                    return holiday.Substring(4);
                }
            }
            return "";
        }
    }
}

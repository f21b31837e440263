using System;
using EvroVan;
using Xunit;

namespace Zalvetro.Tests
{
    public class ChineseCalendarTests
    {
        [Theory]
        [InlineData("2020-10-01", "国庆节", "中秋节", "")]
        [InlineData("2024-02-10", "", "春节", "")]
        // New Year's Eve is the last day of the twelfth month, here its 29th
        [InlineData("2025-01-28", "", "除夕", "")]
        // 2020 has a leap fourth month: the Dragon Boat festival falls on 25 June, not in the leap month
        [InlineData("2020-06-25", "", "端午节", "")]
        [InlineData("2020-05-27", "", "", "")]
        [InlineData("2024-11-28", "", "", "感恩节")]
        // the third Thursday of November is no Thanksgiving
        [InlineData("2024-11-21", "", "", "")]
        public void HolidaysOfADay(string day, string date, string lunar, string week)
        {
            ChineseCalendar calendar = new ChineseCalendar(DateTime.Parse(day).AddHours(15));
            Assert.Equal(date, calendar.DateHoliday);
            Assert.Equal(lunar, calendar.ChineseCalendarHoliday);
            Assert.Equal(week, calendar.WeekDayHoliday);
        }

        [Fact]
        public void ADayOutsideTheLunarTablesIsRefused()
        {
            Assert.Throws<ChineseCalendarException>(() => new ChineseCalendar(new DateTime(1900, 6, 1)));
        }
    }
}

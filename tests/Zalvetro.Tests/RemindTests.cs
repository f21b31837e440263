using System;
using System.Collections.Generic;
using EvroVan;
using Xunit;

namespace Zalvetro.Tests
{
    public class RemindTests
    {
        // Birthdays come in as GetDataDate gives them (client ID -> date text), "now" is 10 o'clock.
        [Theory]
        // a birthday just after New Year is shown in late December; one just past waits a year
        [InlineData("2024-12-28", "1990-01-02", "4")]
        [InlineData("2024-12-28", "1985-12-20", null)]
        [InlineData("2024-06-10", "1990-06-10", "0")]
        [InlineData("2024-06-10", "1990-06-20", null)]
        public void BirthdaysWithinTheSetDays(string today, string birthday, string daysLeft)
        {
            remind r = new remind();
            Dictionary<string, string> birthdays = r.ReplaceDate(new Dictionary<string, DateTime> { { "7", DateTime.Parse(birthday) } });

            Dictionary<string, string> result = r.GetBirthdayUser(7, birthdays, DateTime.Parse(today).AddHours(10));

            if (daysLeft == null)
            {
                Assert.Empty(result);
            }
            else
            {
                Assert.Equal(daysLeft, result["7"]);
            }
        }
    }
}

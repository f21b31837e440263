using System;
using System.IO;
using Xunit;
using Zalvetro.Business.User;
using Zalvetro.Business.Zalvetro_Plan;

namespace Zalvetro.Tests
{
    public class BusinessTests
    {
        // The settings window turns automatic login on (1) or off (2) in the file the login window
        // writes: rember=, auto=, user, encoded password. The login signs in by itself only when
        // all four lines are there with rember=1 and auto=1, and CheckIfAuto must say the same.
        [Theory]
        [InlineData("rember=0|auto=0|zhang|ENC", 1, true, "rember=1|auto=1|zhang|ENC")]
        [InlineData("rember=1|auto=1|zhang|ENC", 2, false, "rember=1|auto=0|zhang|ENC")]
        [InlineData("rember=0|auto=0", 1, false, "rember=1|auto=1")]
        [InlineData(null, 2, false, "rember=0|auto=0")]
        public void AutoLoginSettingMatchesTheLoginFile(string before, int flag, bool auto, string after)
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + "setinformation.dat";
            File.Delete(file);
            try
            {
                if (before != null)
                {
                    File.WriteAllLines(file, before.Split('|'));
                }
                SetAutoLogin set = new SetAutoLogin();

                set.SetAutoInfo(flag);

                Assert.Equal(auto, set.CheckIfAuto());
                Assert.Equal(after.Split('|'), File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // A plan's predicted cost is its number of contacts times the tariff of its channel
        // (0 SMS, 1 phone, 2 e-mail, 3 fax); the "no channel" type 4 costs nothing.
        [Theory]
        [InlineData("0", 1.5)]
        [InlineData("1", 6.0)]
        [InlineData("2", 0.75)]
        [InlineData("3", 12.0)]
        [InlineData("4", 0.0)]
        public void PlanCostUsesTheTariffOfThePlansChannel(string type, double cost)
        {
            UserInfo_ext user = new UserInfo_ext { SMS_Cost = 0.5, PHONE_Cost = 2, EMAIL_Cost = 0.25, FAX_Cost = 4 };

            Assert.Equal(cost, CreatePlanBusiness.PlanCost(type, 3, user));
        }
    }
}

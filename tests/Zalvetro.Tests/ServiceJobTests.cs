using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using WebServiceStandIn;
using Xunit;
using Zalvetro.Business.FAX;
using Zalvetro.Business.Mail;
using Zalvetro.Business.PhoneReport;
using Zalvetro.Business.Singleness;
using Zalvetro.Business.SMS;
using Zalvetro.Business.ZalvetroService;
using Zalvetro.Business.Zalvetro_Plan;

namespace Zalvetro.Tests
{
    /// <summary>
    /// Zalvetro.Business's code of the jobs that call the web services, against the stand-in (stubs/WebServices)
    /// started on the loopback address with its own data file; user 10001 "demo" is in it.
    /// </summary>
    [Collection("loopback services")]
    public class ServiceJobTests
    {
        static StandIn Start()
        {
            ServiceUrls.OnLoopback();
            return new StandIn(ServiceUrls.Prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServiceStandIn.xml"));
        }

        // 登录 (Login_window): a user of the data file signs in and gets the tariff of the rank;
        // a wrong password gets UserID 0.
        [Theory]
        [InlineData("demo123", 10001L)]
        [InlineData("wrong", 0L)]
        public void TheLoginSignsInAUserOfTheDataFile(string password, long userID)
        {
            using (Start())
            {
                QueryService query = new QueryService();
                UserInfo user = query.LoginUser("demo", password);

                Assert.Equal(userID, user.UserID);
                if (userID > 0)
                {
                    UserTariff tariff = query.QueryRankInfo(user.DgName, user.RankID);
                    Assert.Equal(new[] { 0.08, 0.5, 0.05, 0.15 }, new[] { tariff.SMS, tariff.FAX, tariff.MAIL, tariff.PHONE });
                }
            }
        }

        // 注册 (Login_Register_window): a free name is created and signs in; a taken one is refused.
        [Fact]
        public void ARegisteredUserSignsIn()
        {
            using (Start())
            {
                QueryService query = new QueryService();

                Assert.False(query.CheckUserName("newbie"));
                Assert.True(query.CreateUserInfo(new UserInfo { DgName = "newbie", PassWord = "pw", EMAIL = "n@example.com" }));
                Assert.True(query.CheckUserName("newbie"));
                Assert.False(query.CreateUserInfo(new UserInfo { DgName = "newbie", PassWord = "other" }));
                Assert.True(query.LoginUser("newbie", "pw").UserID > 10001);
            }
        }

        // 余额与扣费 (OneFax_Run): with no balance the fax is refused and nothing is charged; with
        // one it passes, four times the fax price comes off, and what is left must cover the next.
        [Fact]
        public void BillingRefusesUntilTheAccountHasABalance()
        {
            using (StandIn standIn = Start())
            {
                Singleness_FAX fax = new Singleness_FAX();
                QueryService query = new QueryService();
                Assert.False(fax.Select_User_Status(fax.Select_User_Message("10001")));
                Assert.False(query.CheckUserCostAbilityAll("10001", 0.5, 1, 3, 4));

                standIn.SetBalance(10001, 2.5);

                Assert.True(fax.Select_User_Status(fax.Select_User_Message("10001")));
                Assert.True(query.CheckUserCostAbilityAll("10001", 0.5, 1, 3, 4));
                Assert.Equal(0.5, (double)query.GetUserInfo("10001").Rows[0]["BALANCES"], 6);
                Assert.False(query.CheckUserCostAbilityAll("10001", 0.5, 1, 3, 4));
            }
        }

        // 计划通道 (Zalvetro_CreatePlan): the channels the user may plan for.
        [Fact]
        public void ThePlanChannelsAreTheUsers()
        {
            using (Start())
            {
                Assert.Equal(new[] { "短信", "电话", "邮件", "传真" }, new CreatePlanBusiness().getQx("10001"));
            }
        }

        // 单发邮件 (OneEmail_Run): sent from the sender in the user's record.
        [Fact]
        public void ASingleMailIsSentFromTheUsersSender()
        {
            using (Start())
            {
                Assert.True(new Singleness_EMAIL().Singleness_EMAIL_Run("<body>hi</body>", "to@example.com", "主题", "10001"));
            }
        }

        // 群发邮件 and 邮件报告 (EmailSend, EmailReport): the addresses go into the group 200 at a
        // time and are sent as one mail list; its report counts them, and its bounce records name
        // the address that could not be delivered.
        [Theory]
        [InlineData(3)]
        [InlineData(400)]
        public void AGroupMailIsReportedByItsMailList(int count)
        {
            using (Start())
            {
                List<string> to = Enumerable.Range(1, count - 1).Select(i => "r" + i + "@example.com").Concat(new[] { "no-address" }).ToList();
                MailBusiness mail = new MailBusiness();
                DateTime start = DateTime.Now.AddMinutes(-1);

                Assert.True(mail.GroupSendMail("712", to, "712", "主题", "<body>hi</body>", true, true, "me@example.com", "我").ErrorCode < 400);

                MailReportOfGroup report = Assert.Single(mail.QuerySendMailReportOfGroup("712", start, DateTime.Now));
                Assert.Equal(new[] { count, count - 1, 1, 0 }, new[] { report.Sent, report.Success, report.Bounce, report.MailClicked.Value });
                MailReportDetail bounce = Assert.Single(mail.QuerySendMailDetailOfMailListID(report.SentMailListId, SentFlag.Sent_Bounce, 20, 1));
                Assert.Equal("no-address", bounce.Email);
            }
        }

        // 传真 (Fax_Send): the document goes to each number under its task ID; the results give
        // the PDF's pages, and a number that is no fax number fails.
        [Fact]
        public void SentFaxesComeBackAsResultsOfTheirTaskIDs()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "%PDF-1.4 1 0 obj << /Type /Pages /Count 2 >> 2 0 obj << /Type /Page >> 3 0 obj << /Type /Page >> %%EOF");
            try
            {
                using (Start())
                {
                    FAXBusiness fax = new FAXBusiness();
                    fax.SendFax(file, new[] { "021-55501000", "555" }, new[] { "701", "702" });

                    Assert.Equal(new[] { "701:0:2", "702:1:0" }, fax.QueryFAXResult().Select(r => r.ClientTaskID + ":" + r.Result + ":" + r.NumberOfPages));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // 语音外呼 (Phone_createyy, Phone_yylist, Phone_send, Phone_StateReport): an uploaded WAVE voice
        // joins the user's voices; a call task made with a voice and the caller number is reported by its
        // batch number, in results and statistics; the stand-in keeps no recordings.
        [Fact]
        public void ACallTaskIsReportedByItsBatchNumber()
        {
            using (Start())
            {
                CallAudit audit = new CallAudit();
                byte[] wave = Encoding.ASCII.GetBytes("RIFF\0\0\0\0WAVEfmt ");
                Assert.True(audit.addVoice("sdfSF34V", new zalvetro_AuditVoiceModel { voiceName = "新品", remark = "开业", voiceFiles = Convert.ToBase64String(wave), createUserID = 10001 }));
                Assert.Equal(new[] { "欢迎语", "新品" }, audit.getCallVoice(10001).Rows.Cast<DataRow>().Select(r => r["voiceName"]));
                zalvetro_AuditVoiceModel[] list = audit.getAllAuditVoiceByUserID(10001);
                Assert.Equal(new[] { "欢迎语::0", "新品:开业:0" }, list.Select(v => v.voiceName + ":" + v.remark + ":" + v.auditStatus));
                Assert.NotEmpty(list[1].createWhen);
                DataRow caller = Assert.Single(audit.getCallNumber(10001).Rows.Cast<DataRow>());

                Assert.Equal(1, audit.addCallTask("100012024-03-01", 10001, "1", caller["callID"].ToString(), new[] { "13800000001", "12" }, "", "", "1", "", 0.3, 0));

                DataTable result = audit.getCalledTaskResultByBatchNo("KEY", "100012024-03-01");
                Assert.Equal(new[] { "13800000001", "12" }, result.Rows.Cast<DataRow>().Select(r => r["callednumber"]));
                Assert.Equal(new[] { "2", "0", "1", "1", "0.15" }, audit.getStatisticsByBatchNo("KEY", "100012024-03-01").Rows.Cast<DataRow>().Select(r => r["cc"].ToString()));
                Assert.Equal("", audit.getFile("KEY", "100012024-03-01"));
            }
        }

        // 短信 (SMS_Send, SMS_State): the SDK takes the numbers under the SMS ID, and the status
        // reports of that ID say which were delivered.
        [Fact]
        public void SentSmsComeBackAsStatusReportsOfTheirID()
        {
            using (Start())
            {
                SMSBusiness sms = new SMSBusiness();
                Assert.Equal(0, sms.SendSMS(new[] { "13800000001", "12345" }, "【店】你好", 1234520240301L, "", ""));

                SMSstatusReport[] reports = new QueryService().SMSQueryCurrentStateOfSMSID("10001", sms.Mid);
                Assert.Equal(new[] { "13800000001:0", "12345:1" }, reports.Select(r => r.Mobile + ":" + r.ReportStatus));
            }
        }
    }
}

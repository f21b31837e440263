/*
 * Runs Zalvetro.Business's mail and account calls against SoapAnswers, which answers each SOAP
 * operation with XML the test sets and records every request it receives. Each test first checks
 * what the business code sent, reading the request's child elements in the mail service namespace.
 * It then checks how the code turned the answer into objects, null or a yes/no. An operation given
 * no answer gets a SOAP fault, and one case uses that to make a step fail. The shared collection
 * keeps these tests from running alongside the other tests that use the same loopback address.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Zalvetro.Business.Mail;
using Zalvetro.Business.Singleness;

namespace Zalvetro.Tests
{
    /// <summary>
    /// How Zalvetro.Business reads what the web services answer, against the test's own loopback server.
    /// </summary>
    [Collection("loopback services")]
    public class WebServiceTests
    {
        /// <summary>
        /// Parameters of the mail operations are written in this namespace, and request elements
        /// are looked up by it.
        /// </summary>
        static readonly XNamespace Mail = "http://192.168.0.43/MailWebService/MailWebService.asmx";

        // 邮件报告 (EmailReport): the plan's mail list is found by its name in the sum report; an
        // error code of 400 or more reads as no report.
        [Theory]
        [InlineData(0, true)]
        [InlineData(400, false)]
        public void TheGroupReportIsReadFromTheMailListSummary(int errorCode, bool read)
        {
            using (SoapAnswers service = new SoapAnswers().Answer("GetMailSumReport",
                "<GetMailSumReportResult><ErrorCode>" + errorCode + "</ErrorCode><MailSumReportDTOList><MailStatusReportDTO>" +
                "<Sent>5</Sent><Bounce>1</Bounce><Open>2</Open><Success>4</Success><MailListName>1207</MailListName>" +
                "<SendTime>2024-03-01T10:00:00</SendTime><SentMailListId>77</SentMailListId>" +
                "<MailClicked>3</MailClicked><Transmit xsi:nil=\"true\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" />" +
                "</MailStatusReportDTO></MailSumReportDTOList></GetMailSumReportResult>"))
            {
                MailReportOfGroup[] reports = new MailBusiness().QuerySendMailReportOfGroup("1207", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10));

                // Request uses Single, so this also fails if the query sent GetMailSumReport more
                // or less than once.
                XElement request = service.Request("GetMailSumReport");
                Assert.Equal("1207", (string)request.Element(Mail + "maillistName"));
                // One day is added to the end date: 10 March goes out as 11 March.
                Assert.Equal(new DateTime(2024, 3, 11), (DateTime)request.Element(Mail + "sentDatetimeTo"));
                if (!read)
                {
                    // An ErrorCode of 400 gives null, not an empty array.
                    Assert.Null(reports);
                    return;
                }
                MailReportOfGroup report = Assert.Single(reports);
                // Transmit is sent as xsi:nil and must read as null, while the other numbers and
                // the send time come through as typed values.
                Assert.Equal(new object[] { 77, 5, 1, 2, 4, 3, null, "1207", new DateTime(2024, 3, 1, 10, 0, 0) },
                    new object[] { report.SentMailListId, report.Sent, report.Bounce, report.Open, report.Success, report.MailClicked, report.Transmit, report.MailListName, report.SendTime });
            }
        }

        // 邮件明细: one page of a mail list's records of one kind, asked for by the list id and the
        // kind's code.
        [Fact]
        public void TheDetailOfAMailListIsReadPageByPage()
        {
            using (SoapAnswers service = new SoapAnswers().Answer("GetMailReportDetail",
                "<GetMailReportDetailResult><ErrorCode>0</ErrorCode><MailReportDetailDTOList>" +
                "<ReportDetail><Email>a@example.com</Email><SentFlag>3</SentFlag><ModifiedDate>2024-03-02T08:30:00</ModifiedDate><Link>http://example.com/x</Link><Times>2</Times><IPAddress>198.51.100.7</IPAddress></ReportDetail>" +
                "<ReportDetail><Email>b@example.com</Email><SentFlag>3</SentFlag><ModifiedDate>2024-03-02T09:00:00</ModifiedDate><Times>1</Times></ReportDetail>" +
                "</MailReportDetailDTOList></GetMailReportDetailResult>"))
            {
                // Asks for page 2, with 20 records per page, of the click records of mail list 77.
                MailReportDetail[] details = new MailBusiness().QuerySendMailDetailOfMailListID(77, SentFlag.Sent_Click, 20, 2);

                XElement request = service.Request("GetMailReportDetail");
                Assert.Equal(new[] { "77", ((int)SentFlag.Sent_Click).ToString(), "20", "2" },
                    new[] { "sentMailListId", "sentFlag", "pageSize", "currentPageIndex" }.Select(n => (string)request.Element(Mail + n)));
                Assert.Equal(new[] { "a@example.com", "b@example.com" }, details.Select(d => d.Email));
                // The second record has no Link or IPAddress; only the first record's optional
                // fields are checked.
                Assert.Equal(new object[] { 3, new DateTime(2024, 3, 2, 8, 30, 0), "http://example.com/x", 2, "198.51.100.7" },
                    new object[] { details[0].SentFlag, details[0].ModifiedDate, details[0].Link, details[0].Times, details[0].IPAddress });
            }
        }

        // 单发邮件: the mail is stored as a template under the batch number, then sent by that name;
        // a refused template is not sent, and a send that fails reads as not sent (code 400 or more).
        [Theory]
        [InlineData(0, "0", true, true)]
        [InlineData(401, null, false, false)]
        [InlineData(0, null, false, true)]
        public void ASingleMailIsStoredAsATemplateAndSentByItsName(int templateCode, string sendCode, bool ok, bool sendAsked)
        {
            // SendMail is answered only when sendCode is given. In the third case it gets the SOAP
            // fault instead, and that must read as an ErrorCode of 400 or more.
            using (SoapAnswers service = new SoapAnswers().Answer("UpdateTemplate", "<UpdateTemplateResult><ErrorCode>" + templateCode + "</ErrorCode></UpdateTemplateResult>"))
            {
                if (sendCode != null)
                    service.Answer("SendMail", "<SendMailResult><ErrorCode>" + sendCode + "</ErrorCode><ErrorInfo>ok</ErrorInfo></SendMailResult>");

                MailReturnMessage message = new MailBusiness().singleSendMail("1240301", "<body>hi</body>", "to@example.com", "主题", true, true, true, "me@example.com", "我");

                Assert.Equal(ok, message.ErrorCode < 400);
                // UpdateTemplate is requested in every case, with the batch number as the template
                // name and IsBodyHtml written as 1.
                XElement template = service.Request("UpdateTemplate").Element(Mail + "easeyeMessageTemplateDTO");
                Assert.Equal(new[] { "1240301", "主题", "<body>hi</body>", "1" },
                    new[] { "TemplateName", "Subject", "Body", "IsBodyHtml" }.Select(n => (string)template.Element(Mail + n)));
                XElement[] sends = service.Requests.Where(r => r.Name.LocalName == "SendMail").ToArray();
                // When the template is refused (ErrorCode 401), SendMail must not be requested at
                // all.
                Assert.Equal(sendAsked, sends.Length == 1);
                // The send names the template by the same batch number and carries the recipient
                // and sender addresses.
                if (sendAsked)
                    Assert.Equal(new[] { "1240301", "to@example.com", "me@example.com" },
                        new[] { (string)sends[0].Element(Mail + "templateName"), (string)sends[0].Descendants(Mail + "To").Single(), (string)sends[0].Descendants(Mail + "SenderEmail").Single() });
            }
        }

        // 余额检查 before a single e-mail: free mails allow it, else the balance must stay above 0
        // after one mail's price; an unknown user has no row.
        [Theory]
        [InlineData("0.25", "0", true)]
        [InlineData("0.10", "0", false)]
        [InlineData("0", "3", true)]
        public void TheBalanceCheckReadsTheUserRowAndTheRankTariff(string balance, string freeMails, bool allowed)
        {
            DataTable user = new DataTable("USER_INFO");
            foreach (string column in new[] { "ID", "DG_USER_NAME", "BALANCES", "RANK_ID", "GIVE_SMS", "GIVE_EMAIL", "GIVE_FAX" })
                user.Columns.Add(column);
            // Columns added without a type hold strings, so the balance and free-mail counts reach
            // the business code as text.
            user.Rows.Add("12", "demo", balance, "2", "0", freeMails, "0");
            // The rank tariff sets MAIL at 0.1. A balance of 0.25 leaves 0.15 and is allowed, a
            // balance of 0.10 leaves exactly 0 and is refused, and 3 free mails allow a send with
            // a balance of 0.
            using (SoapAnswers service = new SoapAnswers()
                .Answer("GetUserInfo", SoapAnswers.Result("GetUserInfoResult", "http://zalvetro.example/", user))
                .Answer("QueryRankInfo", "<QueryRankInfoResult><UserName>demo</UserName><RankID>2</RankID><SMS>0.08</SMS><FAX>0.5</FAX><MAIL>0.1</MAIL><PHONE>0.2</PHONE></QueryRankInfoResult>"))
            {
                Singleness_EMAIL email = new Singleness_EMAIL();
                // Between them, these two calls must ask GetUserInfo for the row and QueryRankInfo
                // for the tariff, using the row's DG_USER_NAME and RANK_ID in that order.
                DataRow row = email.Select_User_Message("12");

                Assert.Equal(allowed, email.Select_User_Status(row));
                XElement rank = service.Request("QueryRankInfo");
                Assert.Equal(new[] { "demo", "2" }, rank.Elements().Select(e => e.Value));
            }
        }

        [Fact]
        public void AnUnknownUserHasNoRow()
        {
            // A table with columns but no rows stands for an ID the service does not know.
            DataTable none = new DataTable("USER_INFO");
            none.Columns.Add("ID");
            using (new SoapAnswers().Answer("GetUserInfo", SoapAnswers.Result("GetUserInfoResult", "http://zalvetro.example/", none)))
            {
                // A missing row comes back as null, not as an exception.
                Assert.Null(new Singleness_FAX().Select_User_Message("99"));
            }
        }
    }
}

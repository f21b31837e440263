/*
 * Reports one recipient's delivery status for a send as a display string, by querying an Access
 * database whose connection string comes from ZalroVia_Sql.DG_DBStr. GetSingleStateFromCrm picks
 * the channel from type. A type of "0" reads the SMS state table. A type of "2" finds the
 * recipient's plan and walks the mail service's paged click report. Any other value reads the fax
 * state table. The email branch stores the group's click total in mail_Click before calling
 * GetPageNumbers, which reads that field, so the two must run in that order on the same instance;
 * every value placed inside quotes in SQL passes through EscapeSql first.
 */
using System;
using System.Data;
using System.Linq;
using Zalvetro.DataBase;
using EvroVan;
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.Mail;

namespace EvroVan
{
    public class CheckOneSendDetail
    {
        /// <summary>
        /// Static, so every instance shares the zalvetro.mdb connection string.
        /// </summary>
        public static string dgacess_connection = ZalroVia_Sql.DG_DBStr;

        /// <summary>
        /// Each instance opens its own DataBase wrapper over the shared connection string.
        /// </summary>
        DataBase dg = new DataBase(dgacess_connection);
        //传真和短信的下发状态表
        public string Faxstatetable = "Fax_State";
        public string SMSTable = "SMS_State";
        public string CRMTable = "PlanFromCrm";
        EmailPlanRun emailRunBusiness =new EmailPlanRun();
        MailBusiness mailBusiness = new MailBusiness();
        public int mail_Click;
        /// <summary>
        /// crmValue is the phone, email address or fax number being checked. onlyStr is the plan ID
        /// for SMS, the first argument to QuerySendMailReportOfGroup for email, and the check ID
        /// for fax. A missing row gives the no-status message. A null type, or any exception such
        /// as Rows[0] on an empty email lookup, goes to the caller.
        /// </summary>
        public string GetSingleStateFromCrm(string crmValue, string type, string onlyStr)
        {
            try
            {
                DataTable dataTable = new DataTable();
                //type类型0代表短信，1代表传真，2代表邮件
                if (type.Equals("0"))
                {
                    int planId;
                    // A non-numeric plan ID ends the lookup early, and the parsed int goes into
                    // the SQL unquoted.
                    if (!int.TryParse(onlyStr, out planId))
                        return "暂无状态信息!";
                    string sql = string.Format("select top 1 Submit,SendOrNot from {0} where Phone='{1}' and PlanID={2}", SMSTable, EscapeSql(crmValue), planId);
                    dataTable = dg.QueryBySql(sql);
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        // SendOrNot "0" is checked before Submit "0", so a row with both reports
                        // sent rather than submitted; a DBNull field reads as an empty string and
                        // matches neither.
                        if (dataTable.Rows[0]["SendOrNot"].ToString().Equals("0"))
                            return "短信发送成功!";
                        else if (dataTable.Rows[0]["Submit"].ToString().Equals("0"))
                            return "短信提交成功！";
                        else
                            return "暂无状态信息!";
                    }
                    return "暂无状态信息!";
                }
                else if (type.Equals("2"))
                {
                    // Only the first PlanFromCrm row for this value is used; with no row, Rows[0]
                    // throws and the exception reaches the caller.
                    string sql2 = string.Format("select top 1 PlanID from {0} where CrmValue='{1}'", CRMTable, EscapeSql(crmValue));
                    DataTable dtPlanId = new DataTable();
                    dtPlanId = dg.QueryBySql(sql2);
                    int planid = Convert.ToInt32(dtPlanId.Rows[0]["PlanID"].ToString());

                    string sql3 = string.Format("select top 1 Plan_Name from MarketingPlan where ID={0}", planid);
                    DataTable dt = new DataTable();
                    dt = dg.QueryBySql(sql3);
                    string planName = dt.Rows[0]["Plan_Name"].ToString();

                    // The report window runs from the plan's recorded sent time to now, and
                    // GetSentTime's result must parse as a date or Convert throws.
                    DateTime startTime = Convert.ToDateTime(emailRunBusiness.GetSentTime(planName));
                    DateTime endTime = DateTime.Now;
                    //获取该计划发送人的庞大数据
                    MailReportOfGroup[] mailGroupReport = mailBusiness.QuerySendMailReportOfGroup(onlyStr,startTime,endTime);
                    //获取pageid和点击次数
                    if(mailGroupReport!=null)
                    {
                        // Only the first group report is read, for its list ID and its click
                        // total.
                        int pageID = mailGroupReport[0].SentMailListId;
                        //获取点击的次数
                        mail_Click = mailGroupReport[0].MailClicked ?? 0;
                        int pagecount = 20;
                        //查询所有点击的数据
                        int    number = GetPageNumbers(mail_Click, pagecount);
                        int click=0;
                        // Page numbers passed to the detail query start at 1, so with 45 clicks
                        // and 20 per page, i goes from 0 to 2 and pages 1, 2 and 3 are fetched.
                        for (int i = 0; i < number; i++)
                        {
                            MailReportDetail[] mailTo = mailBusiness.QuerySendMailDetailOfMailListID(pageID, SentFlag.Sent_Click, pagecount, i + 1);

                            if (mailTo != null)
                            {
                                for (int j = 0; j < mailTo.Length; j++)
                                {

                                    // The match is an exact, case-sensitive compare, so addresses
                                    // that differ only in case are not summed.
                                    if (crmValue.Equals(mailTo[j].Email))
                                    {
                                        click += mailTo[j].Times;
                                    }

                                }
                            }

                        }
                        return string.Format("发送成功,被点击{0}次", click);
                    }
                    return "暂无状态信息";
                }
                else
                {
                    //到传真的详细数据表中查询必要的数据
                    string sql = string.Format("select top 1 SendOrNot,Cost,CostTime,NumberOfPages from {0} where Fax='{1}' and CheckID='{2}'", Faxstatetable, EscapeSql(crmValue), EscapeSql(onlyStr));
                    DataTable fax = new DataTable();
                    fax = dg.QueryBySql(sql);
                    if (fax != null && fax.Rows.Count > 0)
                    {
                        // Only a SendOrNot of "1" yields the cost, time and page count; any other
                        // value gives the no-status message.
                        if (fax.Rows[0]["SendOrNot"] != null && !fax.Rows[0]["SendOrNot"].ToString().Equals("1"))
                        {
                            return "暂无状态信息!";
                        }
                        else if (fax.Rows[0]["SendOrNot"] != null && fax.Rows[0]["SendOrNot"].ToString().Equals("1"))
                        {
                            string CostTime = fax.Rows[0]["CostTime"].ToString();
                            string Cost = fax.Rows[0]["Cost"].ToString();
                            string NumberOfPages = fax.Rows[0]["NumberOfPages"].ToString();
                            return string.Format("发送费用为:{0},发送所耗费的时间:{1},发送文件的页：{2}", Cost, CostTime, NumberOfPages);
                        }
                        return "暂无状态信息!";
                    }
                    return "暂无状态信息!";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //获取页数的方法
        public int GetPageNumbers(int total, int size)
        {
            // Any total of 20 or less is one page whatever size is, zero included. Above that, the
            // count is mail_Click divided by size, rounded up when total leaves a remainder. For
            // example, mail_Click 45 and size 20 give 45 / 20 = 2, plus 1, so 3.
            int pagecount = 0;
            if (total <= 20) { pagecount = 1; return pagecount; }

            if (total % size == 0)
                pagecount = mail_Click / size;
            else
                pagecount = mail_Click / size + 1;
            return pagecount;
        }
        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays one SQL string literal, turning it's
            // into it''s; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

/*
 * Serves the plan screens and group e-mail through PlanRunBusiness's static helpers. The two list
 * methods split the plans of one type by Plan_State. MailSendByGroup charges, sends, writes an
 * Email_State row and then marks the plan run, and the three getters read that row back by plan
 * name. On the report side, Insert_Operate logs an action only for a client that already exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Zalvetro.Business.Mail;
using Zalvetro.Business.Singleness;

namespace Zalvetro.Business.ZalroVia
{
    /// <summary>
    /// 邮件计划运行：计划列表（短信、电话、传真界面也按类型用它）、群发邮件、邮件报告的客户写入
    /// </summary>
    public class EmailPlanRun
    {
        /// <summary>
        /// Used only for GetPlanID; every other query goes through the static helpers.
        /// </summary>
        PlanRunBusiness planRun = new PlanRunBusiness();

        /// <summary>
        /// 待运行的计划，第一列是计划名称
        /// </summary>
        /// <param name="planType">计划类型：0短信，1电话，2邮件，3传真</param>
        public DataTable LoadNoRunData(string planType)
        {
            // A null Plan_State counts as not run, so newly created plans appear in this list.
            return PlanRunBusiness.Query("select Plan_Name from MarketingPlan where Plan_Type=? and (Plan_State is null or Plan_State<>'1') order by ID", planType);
        }

        /// <summary>
        /// 已运行的计划（Plan_State 为 "1"），第一列是计划名称
        /// </summary>
        public DataTable LoadHaveRunData(string planType)
        {
            return PlanRunBusiness.Query("select Plan_Name from MarketingPlan where Plan_Type=? and Plan_State='1' order by ID", planType);
        }

        /// <summary>
        /// 群发的时间（yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public string GetSentTime(string planName)
        {
            return GetEmailColumn(planName, "Sent_Time");
        }

        /// <summary>
        /// 群发时填写的邮件名称
        /// </summary>
        public string GetEmailName(string planName)
        {
            return GetEmailColumn(planName, "Email_Name");
        }

        /// <summary>
        /// 群发时填写的邮件主题
        /// </summary>
        public string GetEmailTheme(string planName)
        {
            return GetEmailColumn(planName, "Email_Theme");
        }

        /// <summary>
        /// Null while the plan's e-mail has not been sent.
        /// </summary>
        private static string GetEmailColumn(string planName, string column)
        {
            // The column name is joined into the SQL text; only the three getters above call this,
            // each with a fixed name. When a plan has several Email_State rows, the first returned
            // row is used.
            DataTable dt = PlanRunBusiness.Query("select e." + column + " from Email_State e, MarketingPlan m where e.PlanID=m.ID and m.Plan_Name=?", planName);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        /// <summary>
        /// 群发邮件：按发送封数扣费，把计划的收件人导入组并发送，记下邮件名称、主题和发送时间，计划置为已运行。
        /// It runs on the send screen's worker thread, so every failure is returned as false.
        /// </summary>
        public bool MailSendByGroup(string planName, string userID, string emailName, DateTime sentTime, string groupName, string templateName, string emailTheme, string body, string senderMail, string senderName)
        {
            try
            {
                string planID = planRun.GetPlanID(planName);
                List<string> mails = PlanRunBusiness.GetPlanContacts(planName, "Email");
                // An unknown plan, or a plan with no e-mail contacts, stops here before any charge
                // is made.
                if (planID == null || mails.Count == 0)
                {
                    return false;
                }
                // 2 is the e-mail channel, as in the single send.
                DataRow user = new Singleness_EMAIL().Select_User_Message(userID);
                // The charge counts distinct, non-empty addresses. For example, 120 rows with 5
                // duplicates and 3 blanks are charged as 112.
                if (!new Deduct_Money().Deduct_EMAIL(user, mails.Count, 2))
                {
                    return false;
                }
                MailReturnMessage message = new MailBusiness().GroupSendMail(groupName, mails, templateName, emailTheme, body, true, true, senderMail, senderName);
                // Codes of 400 and above are treated as failure; lower codes go on to record the
                // send.
                if (message.ErrorCode >= 400)
                {
                    return false;
                }
                // The time is stored as text in the yyyy-MM-dd HH:mm:ss form that GetSentTime
                // returns.
                PlanRunBusiness.Execute("insert into Email_State(PlanID,Email_Name,Email_Theme,Sent_Time) values(?,?,?,?)",
                    Convert.ToInt32(planID), emailName, emailTheme, sentTime.ToString("yyyy-MM-dd HH:mm:ss"));
                // This is done last, so the plan moves from the not-run list to the run list only
                // after the send and the record.
                PlanRunBusiness.SetPlanRun(planID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 打开、点击或转发邮件的人加入客户管理
        /// </summary>
        /// <param name="clientTypeId">客户级别</param>
        /// <param name="planProcessId">客户来源：14 邮件打开，15 邮件点击，16 邮件转发</param>
        public bool Insert_ClientInformation(string planName, string email, int clientTypeId, int planProcessId)
        {
            // Returns false without inserting when a client with this e-mail address already
            // exists.
            return PlanRunBusiness.InsertClient("email", email, clientTypeId, planProcessId, planName);
        }

        /// <summary>
        /// 客户的邮件操作记录（Operate_Email：类型"2"、邮件主题、邮箱）。One record per client and
        /// theme, since the report writes the same responders on every view.
        /// </summary>
        public bool Insert_Operate(string planName, string email, string theme, string userID)
        {
            // This needs the client row that Insert_ClientInformation adds; without it, nothing is
            // logged.
            DataTable client = PlanRunBusiness.Query("select ID from CLIENT_INFOMATION where email=?", email);
            if (client.Rows.Count == 0)
            {
                return false;
            }
            int clientID = Convert.ToInt32(client.Rows[0][0]);
            // Duplicates are checked per client and theme, so one person responding to two mails
            // with different themes gets two records.
            if (PlanRunBusiness.Query("select CLIENT_ID from Operate_Email where CLIENT_ID=? and Create_Value=?", clientID, theme).Rows.Count > 0)
            {
                return false;
            }
            // Type "2" marks an e-mail operation, and Ele_Value keeps the address.
            return PlanRunBusiness.Execute("insert into Operate_Email(CLIENT_ID,Create_Date,Create_Type_Value,Create_Value,Ele_Value) values(?,?,?,?,?)",
                clientID, DateTime.Now, "2", theme, email);
        }
    }
}

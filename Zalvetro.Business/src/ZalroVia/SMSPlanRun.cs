using System;
using System.Collections.Generic;
using System.Data;
using Zalvetro.Business.SMS;
using Zalvetro.Business.Singleness;
using Zalvetro.Business.ZalvetroService;

namespace Zalvetro.Business.ZalroVia
{
    /// <summary>
    /// 短信计划运行：发送计划的短信，每个号码在 SMS_State 记一行（Submit "0" 提交成功，SendOrNot "0" 发送成功，
    /// "1" 发送失败，空为未返回状态）
    /// </summary>
    public class SMSPlanRun
    {
        PlanRunBusiness planRun = new PlanRunBusiness();

        /// <summary>
        /// 计划至少有10个手机号码才能发送
        /// </summary>
        public bool TSMSCanSend(string planName)
        {
            return PlanRunBusiness.GetPlanContacts(planName, "Mobile").Count >= 10;
        }

        /// <summary>
        /// 短信内容中的非法关键字（查询服务的关键字表）。When the list cannot be fetched, none is reported.
        /// </summary>
        public List<string> CheckKeyWords(string text)
        {
            List<string> found = new List<string>();
            try
            {
                string[] keys = new QueryService().GetKeys();
                if (keys != null)
                {
                    foreach (string key in keys)
                    {
                        if (text.Contains(key))
                        {
                            found.Add(key);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return found;
        }

        /// <summary>
        /// 计划是否已执行（Plan_State 为 "1"）
        /// </summary>
        public bool CheckPlanExcute(string planName)
        {
            return "1".Equals(PlanRunBusiness.GetPlanColumn(planName, "Plan_State"));
        }

        /// <summary>
        /// 发送计划的短信：按条数扣费，提交给短信服务，记下每个号码的提交状态，提交成功的计划置为已运行。
        /// A new submit of the plan replaces the rows of an earlier failed one. It runs on the send
        /// screen's worker thread, so every failure is returned as false.
        /// </summary>
        /// <param name="addSerial">扩展号</param>
        /// <param name="sendTime">定时发送时间yyyyMMddHHmmss，空为立即发送</param>
        public bool SubmitMessage(string planName, string text, int userID, string addSerial, string sendTime)
        {
            try
            {
                string planID = planRun.GetPlanID(planName);
                List<string> mobiles = PlanRunBusiness.GetPlanContacts(planName, "Mobile");
                if (planID == null || mobiles.Count == 0)
                {
                    return false;
                }
                // 0 is the SMS channel.
                if (!new Deduct_Money().Deduct_SMS(new Singleness_SMS().Select_User_Message(userID.ToString()), mobiles.Count, 0))
                {
                    return false;
                }
                // The SMS ID is a random 5 digits and the time, as in the single send; the status
                // reports are asked for by it.
                long smsID = Convert.ToInt64(new Random().Next(10000, 99999).ToString() + DateTime.Now.ToString("yyMMddHHmmss"));
                SMSBusiness sms = new SMSBusiness();
                int result = sms.SendSMS(mobiles.ToArray(), text, smsID, addSerial, sendTime);
                string time = sendTime == "" ? DateTime.Now.ToString("yyyyMMddHHmmss") : sendTime;
                PlanRunBusiness.Execute("delete from SMS_State where PlanID=?", Convert.ToInt32(planID));
                foreach (string mobile in mobiles)
                {
                    PlanRunBusiness.Execute("insert into SMS_State(PlanID,Phone,Submit,SendOrNot,SendTime,SMSID) values(?,?,?,?,?,?)",
                        Convert.ToInt32(planID), mobile, result == 0 ? "0" : "1", "", time, sms.Mid);
                }
                if (result != 0)
                {
                    return false;
                }
                PlanRunBusiness.SetPlanRun(planID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 计划的短信状态：号码、提交状态、发送状态、发送时间
        /// </summary>
        public DataTable SMS_StateRecord(string planName)
        {
            return PlanRunBusiness.Query("select s.Phone,s.Submit,s.SendOrNot,s.SendTime from SMS_State s, MarketingPlan m where s.PlanID=m.ID and m.Plan_Name=?", planName);
        }

        /// <summary>
        /// 取回计划短信的状态报告，写入 SMS_State 的发送状态。It runs on the report screen's worker
        /// thread; a failed query leaves the states as they are.
        /// </summary>
        public void RefreshSMS_State(int userID, string planName)
        {
            try
            {
                string planID = planRun.GetPlanID(planName);
                if (planID == null)
                {
                    return;
                }
                QueryService qs = new QueryService();
                foreach (DataRow dr in PlanRunBusiness.Query("select distinct SMSID from SMS_State where PlanID=? and Submit='0'", Convert.ToInt32(planID)).Rows)
                {
                    SMSstatusReport[] reports = qs.SMSQueryCurrentStateOfSMSID(userID.ToString(), dr[0].ToString());
                    if (reports == null)
                    {
                        continue;
                    }
                    foreach (SMSstatusReport report in reports)
                    {
                        PlanRunBusiness.Execute("update SMS_State set SendOrNot=? where PlanID=? and SMSID=? and Phone=?",
                            report.ReportStatus == 0 ? "0" : "1", Convert.ToInt32(planID), dr[0].ToString(), report.Mobile);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 共提交的条数
        /// </summary>
        public int SubmitAmount(string planName)
        {
            return Count(planName, "");
        }

        /// <summary>
        /// 提交成功的条数
        /// </summary>
        public int SubmitSuccess(string planName)
        {
            return Count(planName, " and s.Submit='0'");
        }

        /// <summary>
        /// 提交失败的条数
        /// </summary>
        public int SubmitFail(string planName)
        {
            return Count(planName, " and s.Submit<>'0'");
        }

        /// <summary>
        /// 状态返回成功的条数
        /// </summary>
        public int SendSuccess(string planName)
        {
            return Count(planName, " and s.SendOrNot='0'");
        }

        /// <summary>
        /// 状态返回失败的条数
        /// </summary>
        public int SendFail(string planName)
        {
            return Count(planName, " and s.SendOrNot='1'");
        }

        private static int Count(string planName, string condition)
        {
            DataTable dt = PlanRunBusiness.Query("select count(*) from SMS_State s, MarketingPlan m where s.PlanID=m.ID and m.Plan_Name=?" + condition, planName);
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;
        }
    }
}

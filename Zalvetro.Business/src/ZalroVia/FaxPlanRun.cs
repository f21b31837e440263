using System;
using System.Collections.Generic;
using System.Data;
using Zalvetro.Business.FAX;
using Zalvetro.Business.Singleness;
using Zalvetro.Business.User;

namespace Zalvetro.Business.ZalroVia
{
    /// <summary>
    /// 传真计划运行
    /// </summary>
    public class FaxPlanRun
    {
        PlanRunBusiness planRun = new PlanRunBusiness();

        /// <summary>
        /// 把文件传真给计划的全部传真号码：按份数扣费，发送，每个号码记一行 Fax_State（SendOrNot "0" 未发送成功，"1" 已发送），
        /// 计划置为已运行。False（余额不足或未通过验证）when the plan has no fax number, the charge is
        /// refused or the send fails; it runs on the send screen's worker thread, so it never throws.
        /// </summary>
        public bool SendFax(string filePath, string planName)
        {
            try
            {
                string planID = planRun.GetPlanID(planName);
                List<string> faxes = PlanRunBusiness.GetPlanContacts(planName, "Fax");
                if (planID == null || faxes.Count == 0)
                {
                    return false;
                }
                string userID = new Get_This_User().GetUserID();
                // 3 is the fax channel, as in the single send.
                if (!new Deduct_Money().Deduct_FAX(new Singleness_FAX().Select_User_Message(userID), faxes.Count, 3))
                {
                    return false;
                }
                // One task ID per number: the plan ID followed by the number's position in five
                // digits (plan 12, third number: 1200002). The fax results give it back as a long.
                string[] indexes = new string[faxes.Count];
                for (int i = 0; i < faxes.Count; i++)
                {
                    indexes[i] = (Convert.ToInt64(planID) * 100000 + i).ToString();
                }
                new FAXBusiness().SendFax(filePath, faxes.ToArray(), indexes);
                for (int i = 0; i < faxes.Count; i++)
                {
                    PlanRunBusiness.Execute("insert into Fax_State(PlanID,Fax,CheckID,SendOrNot) values(?,?,?,?)",
                        Convert.ToInt32(planID), faxes[i], indexes[i], "0");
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
        /// 取回传真结果，写入计划的 Fax_State：发送成功的（结果 0）SendOrNot 置 "1"，记下费用、用时和页数。
        /// The results come for all the user's tasks and are matched by task ID; a failed query
        /// leaves the states as they are.
        /// </summary>
        public void RefreshFax_State(string planName)
        {
            try
            {
                string planID = planRun.GetPlanID(planName);
                List<FAXResult> results = new FAXBusiness().QueryFAXResult();
                if (planID == null || results == null)
                {
                    return;
                }
                foreach (FAXResult result in results)
                {
                    PlanRunBusiness.Execute("update Fax_State set SendOrNot=?,Cost=?,CostTime=?,NumberOfPages=? where PlanID=? and CheckID=?",
                        result.Result == 0 ? "1" : "0", result.BillingFee.ToString(), result.CostTime.ToString(), result.NumberOfPages.ToString(), Convert.ToInt32(planID), result.ClientTaskID.ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 计划的传真状态：号码、是否发送、费用、用时、页数
        /// </summary>
        public DataTable Fax_StateRecord(string planName)
        {
            return PlanRunBusiness.Query("select f.Fax,f.SendOrNot,f.Cost,f.CostTime,f.NumberOfPages from Fax_State f, MarketingPlan m where f.PlanID=m.ID and m.Plan_Name=?", planName);
        }
    }
}

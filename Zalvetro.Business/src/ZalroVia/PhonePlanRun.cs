using System;
using System.Collections.Generic;
using System.Data;

namespace Zalvetro.Business.ZalroVia
{
    /// <summary>
    /// 电话（语音外呼）计划运行：外呼任务的批次号是用户ID加上计划创建时间
    /// </summary>
    public class PhonePlanRun
    {
        PlanRunBusiness planRun = new PlanRunBusiness();

        /// <summary>
        /// 外呼结果，RefreshPhone_State 填入；刷新前是空表
        /// </summary>
        public DataTable PhoneReport = new DataTable();

        /// <summary>
        /// 写入客户管理的人数（调用方计数）
        /// </summary>
        public int insertCrmSum = 0;

        /// <summary>
        /// 1 表示外呼任务创建成功
        /// </summary>
        public int success = 0;

        /// <summary>
        /// 取回计划的外呼结果到 PhoneReport。It runs on worker threads (the report screen and the
        /// ten-minute CRM check); a failed query leaves PhoneReport as it was.
        /// </summary>
        public void RefreshPhone_State(int userID, string planName)
        {
            try
            {
                DataTable report = new Zalvetro.Business.PhoneReport.CallAudit().getCalledTaskResultByBatchNo("YOUR_CALL_AUDIT_STATISTICS_KEY", userID.ToString() + planRun.GetPlanCreat_Time(planName));
                if (report != null)
                {
                    PhoneReport = report;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 听完语音按键的人加入客户管理
        /// </summary>
        /// <param name="clientType">客户级别</param>
        /// <param name="crmType">客户来源（999 电话）</param>
        public bool Insert_ClientInformation(string planName, string phone, int clientType, int crmType)
        {
            return PlanRunBusiness.InsertClient("mobile", phone, clientType, crmType, planName);
        }

        /// <summary>
        /// 创建外呼任务：给计划的全部号码播放语音。False when the plan has no number; otherwise
        /// success holds the service's answer (1 = created, the plan is then run). Service errors
        /// are thrown to the caller, which reports the network failure.
        /// </summary>
        /// <param name="transferKey">转坐席按键</param>
        /// <param name="replayKey">重听按键</param>
        /// <param name="voiceID">语音ID</param>
        /// <param name="callID">外显号码ID</param>
        /// <param name="redialTimes">重拨次数</param>
        /// <param name="agentNumbers">坐席号码，以";"分隔</param>
        /// <param name="unitFee">单位通话费用</param>
        /// <param name="isWorkday">1 只在周一到周五拨打</param>
        public bool SubmitPhone(string planName, int userID, string transferKey, string replayKey, string voiceID, string callID, string redialTimes, string agentNumbers, double unitFee, int isWorkday)
        {
            success = 0;
            string planID = planRun.GetPlanID(planName);
            List<string> phones = PlanRunBusiness.GetPlanContacts(planName, "Mobile");
            if (planID == null || phones.Count == 0)
            {
                return false;
            }
            string batchNo = userID.ToString() + planRun.GetPlanCreat_Time(planName);
            success = new Zalvetro.Business.PhoneReport.CallAudit().addCallTask(batchNo, userID, voiceID, callID, phones.ToArray(), transferKey, replayKey, redialTimes, agentNumbers, unitFee, isWorkday);
            if (success == 1)
            {
                PlanRunBusiness.SetPlanRun(planID);
            }
            return true;
        }
    }
}

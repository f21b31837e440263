/*
 * Saves marketing plans and reports on them. Each CreatePlan overload turns its source (chosen CRM
 * customers, uploaded rows, search rows, or every row of one stored upload or search record) into
 * string-array rows and passes them to InsertPlan. InsertPlan writes one MarketingPlan row, then
 * one detail row per contact keyed by the new plan's identity, all in a single OleDb transaction.
 * It also stores the count and predicted cost in fields that GetCostAndCount reads back, so call
 * that on the same instance right after CreatePlan. New plans get state "0", and HaveSendCount and
 * OldSendPhone count only plans in state "1".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Zalvetro.Business.User;
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.ZalvetroService;

namespace Zalvetro.Business.Zalvetro_Plan
{
    /// <summary>
    /// 制定营销计划：写入MarketingPlan和计划的联系人（PlanFromCrm、PlanFromUpload、PlanFromSearch）
    /// </summary>
    public class CreatePlanBusiness
    {
        /// <summary>
        /// dg reads upload records; DG_DBStr is also the database where plans are written. db
        /// (BG_DBStr) is read only for search data in the record-based CreatePlan.
        /// </summary>
        Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(Business_Sql.DG_DBStr);
        Zalvetro.DataBase.DataBase db = new Zalvetro.DataBase.DataBase(Business_Sql.BG_DBStr);

        /// <summary>
        /// 最近一次制定的计划的预计费用和联系人数
        /// </summary>
        private double _cost = 0;
        private int _count = 0;

        /// <summary>
        /// Both statements take the plan ID first, then Mobile, Email and Fax. InsertPlan prepends
        /// the ID, so each row must carry exactly those three values in that order.
        /// </summary>
        private const string UploadSql = "insert into PlanFromUpload(MarketPlan_ID,Mobile,Email,Fax) values(?,?,?,?)";
        private const string SearchSql = "insert into PlanFromSearch(MarketPlan_ID,Mobile,Email,Fax) values(?,?,?,?)";

        /// <summary>
        /// 用户的权限：可以使用的通道（"短信"、"电话"、"邮件"、"传真"）
        /// </summary>
        public List<string> getQx(string userId)
        {
            List<string> qx = new List<string>();
            // Exceptions from the service are not caught here and reach the caller; only a null
            // answer becomes an empty list.
            string[] info = new QueryService().GetUserQXInfo(userId);
            if (info != null)
            {
                qx.AddRange(info);
            }
            return qx;
        }

        /// <summary>
        /// 用客户管理中选中的客户制定计划
        /// </summary>
        /// <param name="type">计划类型：0短信，1电话，2邮件，3传真</param>
        /// <param name="dic">客户ID-联系方式</param>
        /// <param name="schedule">计划进度</param>
        public bool CreatePlan(string planName, string type, Dictionary<string, string> dic, string startTime, string endTime, string describe, UserInfo_ext user, int schedule)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string key in dic.Keys)
            {
                // Each entry becomes [customer ID, contact], which fits User_ID and CrmValue once
                // InsertPlan puts the plan ID in front. Rows follow the dictionary's enumeration
                // order.
                rows.Add(new string[] { key, dic[key] });
            }
            // CRM plans store an empty Flag and Table_Flag "1". Goal_Group stays empty unless type
            // carries a colon.
            return InsertPlan(planName, "", "1", type, startTime, endTime, describe, user, schedule, "insert into PlanFromCrm(PlanID,User_ID,CrmValue) values(?,?,?)", rows);
        }

        /// <summary>
        /// 用上传的数据制定计划
        /// </summary>
        /// <param name="type">计划类型，冒号后是目标群体，如"2:上传纪录名"</param>
        public bool CreatePlan(string planName, string type, List<UploadModel> list, string startTime, string endTime, string describe, UserInfo_ext user, int schedule)
        {
            List<string[]> rows = new List<string[]>();
            foreach (UploadModel info in list)
            {
                rows.Add(new string[] { info.Mobile, info.Email, info.Fax });
            }
            // Flag "0" marks upload plans. InsertPlan splits a type such as "2:上传纪录名" into
            // Plan_Type "2" and Goal_Group "上传纪录名".
            return InsertPlan(planName, "0", "0", type, startTime, endTime, describe, user, schedule, UploadSql, rows);
        }

        /// <summary>
        /// 用搜索的数据制定计划
        /// </summary>
        /// <param name="type">计划类型，冒号后是目标群体，如"2:搜索词"</param>
        public bool CreatePlan(string planName, string type, List<SearchModel> list, string startTime, string endTime, string describe, UserInfo_ext user, int schedule)
        {
            List<string[]> rows = new List<string[]>();
            foreach (SearchModel info in list)
            {
                rows.Add(new string[] { info.Mobile, info.Email, info.Fax });
            }
            return InsertPlan(planName, "1", "0", type, startTime, endTime, describe, user, schedule, SearchSql, rows);
        }

        /// <summary>
        /// 用一个上传纪录或搜索纪录（目标群体）的全部数据制定计划
        /// </summary>
        /// <param name="flag">"0" 来自上传，"1" 来自搜索</param>
        /// <param name="goalGroup">上传纪录名（historyRecord）或搜索词（searchhistory）</param>
        /// <param name="tableFrom">"1" 表示来自客户管理</param>
        /// <param name="type">计划类型：0短信，1电话，2邮件，3传真</param>
        public bool CreatePlan(string planName, string flag, string goalGroup, string tableFrom, string type, string startTime, string endTime, string describe, UserInfo_ext user)
        {
            List<string[]> rows = new List<string[]>();
            try
            {
                // flag "0" reads the upload record from dg; any other value reads search data from
                // db.
                DataTable dt = flag == "0" ? dg.DataFromUpload(goalGroup) : db.DataFromSearch(goalGroup);
                foreach (DataRow dr in dt.Rows)
                {
                    // A DBNull column becomes an empty string, so missing contacts are stored as
                    // empty values rather than skipped.
                    rows.Add(new string[] { dr["Mobile"].ToString(), dr["Email"].ToString(), dr["Fax"].ToString() });
                }
            }
            catch (Exception)
            {
                // Returning here skips InsertPlan, so the cost and count of the previous plan
                // remain.
                return false;
            }
            // Schedule is always 0 here. InsertPlan splits only at the first colon, so type "3"
            // with goalGroup "a:b" stores Plan_Type "3" and Goal_Group "a:b".
            return InsertPlan(planName, flag, tableFrom, type + ":" + goalGroup, startTime, endTime, describe, user, 0,
                flag == "0" ? UploadSql : SearchSql, rows);
        }

        /// <summary>
        /// 最近一次制定的计划：键是预计费用，值是联系人数
        /// </summary>
        public Dictionary<string, string> GetCostAndCount()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Always one entry. Example: 100 contacts at an SMS rate of 0.05 give key "5" and
            // value "100", formatted with the current culture.
            dic.Add(_cost.ToString(), _count.ToString());
            return dic;
        }

        /// <summary>
        /// 已发送数：已运行的该类型计划的联系人数之和
        /// </summary>
        /// <param name="type">计划类型：0短信，2邮件，3传真</param>
        public int HaveSendCount(string type)
        {
            int sum = 0;
            // Only type and state are filtered, so every running plan of the type in the table
            // counts. A Record_Acount that doesn't parse as an int adds 0.
            foreach (DataRow dr in Query("select Record_Acount from MarketingPlan where Plan_Type=? and Plan_State='1'", type).Rows)
            {
                int count;
                int.TryParse(dr["Record_Acount"].ToString(), out count);
                sum += count;
            }
            return sum;
        }

        /// <summary>
        /// 已拨打的电话数：已运行的电话计划在外呼服务上的号码总数（批次号是用户ID加计划创建时间）
        /// </summary>
        /// <param name="id">查询服务的用户ID</param>
        public string OldSendPhone(string id)
        {
            int sum = 0;
            try
            {
                PhoneReport.CallAudit ca = new PhoneReport.CallAudit();
                foreach (DataRow dr in Query("select Creat_Time from MarketingPlan where Plan_Type='1' and Plan_State='1'").Rows)
                {
                    // The batch number is the user ID followed by the plan's Creat_Time read back
                    // as text.
                    DataTable status = ca.getStatisticsByBatchNo("YOUR_CALL_AUDIT_STATISTICS_KEY", id + dr["Creat_Time"].ToString());
                    int count;
                    // 第一行是总数
                    if (status != null && status.Rows.Count > 0 && int.TryParse(status.Rows[0]["cc"].ToString(), out count))
                    {
                        sum += count;
                    }
                }
            }
            catch (Exception)
            {
                // 它在界面的后台线程上运行，服务不可用时只报已查到的数
            }
            return sum.ToString();
        }

        /// <summary>
        /// 计划的预计费用：联系人数乘以该类型的费率（0短信，1电话，2邮件，3传真；其他类型为0）
        /// </summary>
        public static double PlanCost(string type, int count, UserInfo_ext user)
        {
            // Example: type "2" with 100 contacts and EMAIL_Cost 0.05 gives 5. An unknown type
            // gives 0, which is then stored as Predict_Cost.
            switch (type)
            {
                case "0": return count * user.SMS_Cost;
                case "1": return count * user.PHONE_Cost;
                case "2": return count * user.EMAIL_Cost;
                case "3": return count * user.FAX_Cost;
                default: return 0;
            }
        }

        /// <summary>
        /// 在一个事务里写入MarketingPlan的一行和计划的联系人；type可带":目标群体"
        /// </summary>
        private bool InsertPlan(string planName, string flag, string tableFlag, string type, string startTime, string endTime, string describe, UserInfo_ext user, int schedule, string detailSql, List<string[]> rows)
        {
            // The split happens at most once: "2:abc" gives Plan_Type "2" and Goal_Group "abc",
            // while "0" alone leaves Goal_Group empty.
            string[] types = type.Split(new char[] { ':' }, 2);
            // Count and cost are set before any database work, so GetCostAndCount reports them
            // even if the insert fails.
            _count = rows.Count;
            _cost = PlanCost(types[0], _count, user);
            try
            {
                using (OleDbConnection con = new OleDbConnection(Business_Sql.DG_DBStr))
                {
                    con.Open();
                    // If any statement throws, Commit is never reached, and closing the connection
                    // at the end of the using block rolls the open transaction back, so no partial
                    // plan is left.
                    OleDbTransaction trans = con.BeginTransaction();
                    // Thirteen positional ? markers are matched by order: describe goes to r2, the
                    // state starts at "0", and Creat_Time is the current time as "yyyy-MM-dd
                    // HH:mm:ss".
                    Execute(con, trans, "insert into MarketingPlan(Flag,Table_Flag,Plan_Name,Plan_Type,Goal_Group,Start_Time,End_Time,Predict_Cost,r2,Plan_State,Schedule,Creat_Time,Record_Acount) values(?,?,?,?,?,?,?,?,?,?,?,?,?)",
                        flag, tableFlag, planName, types[0], types.Length > 1 ? types[1] : "", startTime, endTime, _cost.ToString(), describe, "0", schedule.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), _count.ToString());
                    // @@IDENTITY gives the last identity value made on this connection, so it is
                    // read right after the plan insert and before any detail insert.
                    string planID = new OleDbCommand("select @@IDENTITY", con, trans).ExecuteScalar().ToString();
                    foreach (string[] row in rows)
                    {
                        List<string> values = new List<string>(row);
                        // For example, a CRM row [customer, contact] becomes [planID, customer,
                        // contact].
                        values.Insert(0, planID);
                        Execute(con, trans, detailSql, values.ToArray());
                    }
                    trans.Commit();
                }
                // An empty row list also returns true and stores a plan with Record_Acount 0.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void Execute(OleDbConnection con, OleDbTransaction trans, string sql, params string[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, con, trans);
            PlanRunBusiness.AddValues(cmd, values);
            cmd.ExecuteNonQuery();
        }

        private static DataTable Query(string sql, params string[] values)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection(Business_Sql.DG_DBStr))
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                foreach (string value in values)
                {
                    // Null values are sent as empty strings. Fill opens and closes the connection
                    // itself, and errors reach the caller, which HaveSendCount doesn't catch.
                    oda.SelectCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                }
                oda.Fill(dt);
            }
            return dt;
        }
    }
}

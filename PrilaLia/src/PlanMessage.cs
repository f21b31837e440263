/*
 * Reads and writes follow-up plans and builds the plan reminder text. getPlan, GetContactWay,
 * InsertPlan and UpdatePlan go through Query and Execute, which open their own connection per
 * call, bind values as positional ? parameters, and turn any exception into an empty table or
 * false. GetSetting and PlanMessages read through db instead. InsertPlan and UpdatePlan share the
 * columns array and Values, whose orders must stay in step.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// 跟进计划：存取 zalvetro.mdb 的 FollowUpPlan 表（列与 FollowUpPlanClass 同名，contacts 为客户ID），
    /// 并给出计划提醒信息
    /// </summary>
    public class PlanMessage
    {
        /// <summary>
        /// Used only for the two reads without parameters; the other methods open connections from
        /// the same connection string.
        /// </summary>
        DataBase db = new DataBase(PrilaLia.DG_DBStr);

        /// <summary>
        /// FollowUpPlan 中除 ID、contacts 外的列，顺序与 Values 一致
        /// </summary>
        private static readonly string[] columns = { "planName", "FollowPeople", "task", "LastFollowUpTime", "LastFollowUpTheWay", "LastFollowUpResults", "mature", "type", "objection", "interest", "NextFollowUpPlace", "NextFollowUpTime", "Tel", "EMAIL", "FAX" };

        /// <summary>
        /// Must list the same fields in the same order as columns, because insert and update bind
        /// parameters purely by position; a new column has to be added to both.
        /// </summary>
        private static object[] Values(FollowUpPlanClass fu)
        {
            return new object[] { fu.planName, fu.FollowPeople, fu.task, fu.LastFollowUpTime, fu.LastFollowUpTheWay, fu.LastFollowUpResults, fu.mature, fu.type, fu.objection, fu.interest, fu.NextFollowUpPlace, fu.NextFollowUpTime, fu.Tel, fu.EMAIL, fu.FAX };
        }

        /// <summary>
        /// 客户的联系方式（User_name 等），ID 不是数字或没有此客户时为空表
        /// </summary>
        public DataTable GetContactWay(string clientId)
        {
            int id;
            // A non-numeric ID returns an empty table without touching the database.
            if (!int.TryParse(clientId, out id))
            {
                return new DataTable();
            }
            return Query("SELECT ID,User_name,MOBILE,FAX,EMAIL FROM CLIENT_INFOMATION WHERE ID=?", id);
        }

        /// <summary>
        /// 按计划ID取跟进计划，没有时为 null
        /// </summary>
        public FollowUpPlanClass getPlan(string planId)
        {
            int id;
            // A non-numeric ID, no matching row and a failed query all give null.
            if (!int.TryParse(planId, out id))
            {
                return null;
            }
            DataTable dt = Query("SELECT * FROM FollowUpPlan WHERE ID=?", id);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            FollowUpPlanClass fu = new FollowUpPlanClass();
            // ID comes from the parsed argument, not from the row; every other field is copied as
            // text, so a database null becomes an empty string.
            fu.ID = id;
            fu.contacts = row["contacts"].ToString();
            fu.planName = row["planName"].ToString();
            fu.FollowPeople = row["FollowPeople"].ToString();
            fu.task = row["task"].ToString();
            fu.LastFollowUpTime = row["LastFollowUpTime"].ToString();
            fu.LastFollowUpTheWay = row["LastFollowUpTheWay"].ToString();
            fu.LastFollowUpResults = row["LastFollowUpResults"].ToString();
            fu.mature = row["mature"].ToString();
            fu.type = row["type"].ToString();
            fu.objection = row["objection"].ToString();
            fu.interest = row["interest"].ToString();
            fu.NextFollowUpPlace = row["NextFollowUpPlace"].ToString();
            fu.NextFollowUpTime = row["NextFollowUpTime"].ToString();
            fu.Tel = row["Tel"].ToString();
            fu.EMAIL = row["EMAIL"].ToString();
            fu.FAX = row["FAX"].ToString();
            return fu;
        }

        /// <summary>
        /// 新增跟进计划，contacts 为客户ID
        /// </summary>
        public bool InsertPlan(FollowUpPlanClass fu)
        {
            // One slot more than columns: contacts goes first, then the fifteen values in column
            // order, which makes sixteen placeholders.
            object[] values = new object[columns.Length + 1];
            values[0] = fu.contacts;
            Values(fu).CopyTo(values, 1);
            // Column names are wrapped in brackets; for example, with columns a and b this reads
            // INSERT INTO FollowUpPlan ([contacts],[a],[b]) VALUES (?,?,?).
            string sql = "INSERT INTO FollowUpPlan ([contacts],[" + string.Join("],[", columns) + "]) VALUES (" + string.Join(",", Enumerable.Repeat("?", values.Length)) + ")";
            // True only when exactly one row is inserted.
            return Execute(sql, values);
        }

        /// <summary>
        /// 按 fu.ID 更新跟进计划，联系人不变
        /// </summary>
        public bool UpdatePlan(FollowUpPlanClass fu)
        {
            object[] values = new object[columns.Length + 1];
            Values(fu).CopyTo(values, 0);
            // fu.ID goes last to match the WHERE ID=? placeholder after the fifteen SET values;
            // contacts is not set, so its stored value stays.
            values[columns.Length] = fu.ID;
            // Join puts ]=?,[ between names and the surrounding text closes both ends, for example
            // [a]=?,[b]=? for two columns.
            string sql = "UPDATE FollowUpPlan SET [" + string.Join("]=?,[", columns) + "]=? WHERE ID=?";
            return Execute(sql, values);
        }

        /// <summary>
        /// 计划提前提醒天数（USER_Settings.PLAN_REMIND），没有设置时为7天
        /// </summary>
        public int GetSetting()
        {
            DataTable dt = db.QueryBySql("SELECT PLAN_REMIND FROM USER_Settings");
            int setTime;
            // No settings row, or a PLAN_REMIND that is null or not an integer, falls back to 7;
            // only the first row is read.
            if (dt.Rows.Count == 0 || !int.TryParse(dt.Rows[0]["PLAN_REMIND"].ToString(), out setTime))
            {
                return 7;
            }
            return setTime;
        }

        /// <summary>
        /// 滚动提示：下次跟进时间在设置天数之内的计划
        /// </summary>
        public string PlanMessages()
        {
            int set = GetSetting();
            string message = "";
            // All plans are read, and the date window is applied in the loop below.
            DataTable dt = db.QueryBySql("SELECT planName,NextFollowUpTime FROM FollowUpPlan");
            foreach (DataRow row in dt.Rows)
            {
                //下次跟进时间为"日期"或"日期 小时"（FollowUpPlan.getTime）
                DateTime next;
                // Only the text before the first space is parsed, so an hour part after the date
                // is dropped.
                if (!DateTime.TryParse(row["NextFollowUpTime"].ToString().Split(' ')[0], out next))
                {
                    continue;
                }
                // The difference is in whole days from today: 0 is reported as today, 1 up to set
                // is reported with its count, and past plans or plans beyond set are left out.
                int days = (next.Date - DateTime.Today).Days;
                if (days == 0)
                {
                    message += row["planName"] + "就在今天，";
                }
                else if (days > 0 && days <= set)
                {
                    message += row["planName"] + "还有" + days + "天，";
                }
            }
            if (message == "")
            {
                return "未来" + set + "天没有跟进计划";
            }
            // TrimEnd drops the full-width comma after the last entry.
            return "未来" + set + "天跟进计划：" + message.TrimEnd('，') + "。";
        }

        /// <summary>
        /// Fill opens and closes the connection itself, so no Open call is needed; any failure
        /// yields an empty table, just like a query with no rows.
        /// </summary>
        private DataTable Query(string sql, params object[] values)
        {
            using (OleDbConnection con = new OleDbConnection(PrilaLia.DG_DBStr))
            {
                try
                {
                    OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                    foreach (object value in values)
                    {
                        // OleDb binds by position, so the ? name is ignored and only the order of
                        // values counts; a null value is sent as an empty string.
                        oda.SelectCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                    }
                    DataTable dt = new DataTable();
                    oda.Fill(dt);
                    return dt;
                }
                catch (Exception)
                {
                    return new DataTable();
                }
            }
        }

        private bool Execute(string sql, params object[] values)
        {
            using (OleDbConnection con = new OleDbConnection(PrilaLia.DG_DBStr))
            {
                try
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand(sql, con);
                    foreach (object value in values)
                    {
                        cmd.Parameters.AddWithValue("?", value ?? string.Empty);
                    }
                    // Zero or several affected rows give false, and so does any exception.
                    return cmd.ExecuteNonQuery() == 1;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}

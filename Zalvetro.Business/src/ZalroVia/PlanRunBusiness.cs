using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Zalvetro.Business.ZalroVia
{
    /// <summary>
    /// 营销计划运行的公共查询：按计划名称读取 MarketingPlan 的列，读取计划的联系人
    /// </summary>
    public class PlanRunBusiness
    {
        /// <summary>
        /// zalvetro.mdb; DataBase creates it from its schema when it is missing.
        /// </summary>
        static Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(Business_Sql.DG_DBStr);

        /// <summary>
        /// 计划ID（MarketingPlan.ID）
        /// </summary>
        public string GetPlanID(string planName)
        {
            return GetPlanColumn(planName, "ID");
        }

        /// <summary>
        /// 计划创建时间；用户ID加上它就是电话任务的批次号
        /// </summary>
        public string GetPlanCreat_Time(string planName)
        {
            return GetPlanColumn(planName, "Creat_Time");
        }

        /// <summary>
        /// "1" 表示联系人在 PlanFromCrm 表
        /// </summary>
        public string GetTableFlag(string planName)
        {
            return GetPlanColumn(planName, "Table_Flag");
        }

        /// <summary>
        /// "0" 表示联系人来自上传（PlanFromUpload），否则来自搜索（PlanFromSearch）
        /// </summary>
        public string GetPlanFlag(string planName)
        {
            return GetPlanColumn(planName, "Flag");
        }

        /// <summary>
        /// Null when no plan has this name.
        /// </summary>
        internal static string GetPlanColumn(string planName, string column)
        {
            DataTable dt = Query("select " + column + " from MarketingPlan where Plan_Name=?", planName);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        /// <summary>
        /// 计划的联系人（不重复、不为空）。The detail table is chosen by the plan's flags as
        /// DeletePlan does; CRM rows hold the contact in CrmValue, the upload and search rows in
        /// the given column (Mobile, Email or Fax).
        /// </summary>
        internal static List<string> GetPlanContacts(string planName, string column)
        {
            List<string> contacts = new List<string>();
            DataTable plan = Query("select ID,Table_Flag,Flag from MarketingPlan where Plan_Name=?", planName);
            if (plan.Rows.Count == 0)
            {
                return contacts;
            }
            string planID = plan.Rows[0]["ID"].ToString();
            DataTable dt;
            if (plan.Rows[0]["Table_Flag"].ToString().Equals("1"))
            {
                dt = Query("select CrmValue from PlanFromCrm where PlanID=?", planID);
            }
            else if (plan.Rows[0]["Flag"].ToString().Equals("0"))
            {
                dt = Query("select " + column + " from PlanFromUpload where MarketPlan_ID=?", planID);
            }
            else
            {
                dt = Query("select " + column + " from PlanFromSearch where MarketPlan_ID=?", planID);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string contact = dr[0].ToString().Trim();
                if (contact != "" && !contacts.Contains(contact))
                {
                    contacts.Add(contact);
                }
            }
            return contacts;
        }

        /// <summary>
        /// 计划已运行：Plan_State 置为 "1"（运行过的计划在"已运行"列表里）
        /// </summary>
        internal static bool SetPlanRun(string planID)
        {
            return Execute("update MarketingPlan set Plan_State='1' where ID=?", Convert.ToInt32(planID));
        }

        /// <summary>
        /// 把计划的回应者加入客户管理（CLIENT_INFOMATION）：column 是联系方式的列（email 或 mobile），
        /// levelID 是客户级别，fromID 是客户来源（14 邮件打开，15 邮件点击，16 邮件转发，999 电话），
        /// 备注写计划名称。An existing client with the same contact is not added again, so the
        /// method returns false for it; the report and the ten-minute phone check see the same
        /// responders again and again.
        /// </summary>
        internal static bool InsertClient(string column, string contact, int levelID, int fromID, string planName)
        {
            if (Query("select ID from CLIENT_INFOMATION where " + column + "=?", contact).Rows.Count > 0)
            {
                return false;
            }
            return Execute("insert into CLIENT_INFOMATION(" + column + ",from_id,level_id,Remark,Create_date) values(?,?,?,?,?)",
                contact, fromID, levelID, planName, DateTime.Today);
        }

        /// <summary>
        /// Runs one select on zalvetro.mdb, the values going in as OleDb parameters in the order of
        /// the ? marks. Like DataBase.QueryBySql, a failure gives an empty table.
        /// </summary>
        internal static DataTable Query(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection(dg.StrConnection))
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(sql, con);
                    AddValues(cmd, values);
                    new OleDbDataAdapter(cmd).Fill(dt);
                }
                catch (Exception)
                {
                    return new DataTable();
                }
            }
            return dt;
        }

        /// <summary>
        /// Runs one insert, update or delete; false when it fails, like DataBase.Insert_Table.
        /// </summary>
        public static bool Execute(string sql, params object[] values)
        {
            using (OleDbConnection con = new OleDbConnection(dg.StrConnection))
            {
                try
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand(sql, con);
                    AddValues(cmd, values);
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        internal static void AddValues(OleDbCommand cmd, object[] values)
        {
            foreach (object value in values)
            {
                // Dates go in as OleDbType.Date: Access refuses the DBTimeStamp that AddWithValue
                // picks for a DateTime with milliseconds.
                if (value is DateTime)
                {
                    cmd.Parameters.Add("?", OleDbType.Date).Value = value;
                }
                else
                {
                    cmd.Parameters.AddWithValue("?", value ?? string.Empty);
                }
            }
        }
    }
}

using System.Data;
using System.Data.OleDb;

namespace Zalvetro.Business.User
{
    /// <summary>
    /// 本地USER_INFO表（zalvetro.mdb）中登录过的用户
    /// </summary>
    public class User_Message_sql
    {
        Zalvetro.DataBase.DataBase db = new Zalvetro.DataBase.DataBase(Business_Sql.DG_DBStr);

        //获取用户账户Id
        public DataTable GetUser_ID()
        {
            string sql = "select UserID,EMAIL_Cost,FAX_Cost,PHONE_Cost,SMS_Cost,r1 from User_Info";
            return db.QueryBySql(sql);
        }

        //获取用户的各项费率
        public DataTable Get_User_Message(string user_id)
        {
            string sql = "select UserID,EMAIL_Cost,FAX_Cost,PHONE_Cost,SMS_Cost FROM USER_INFO WHERE UserID = ?";
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection(Business_Sql.DG_DBStr))
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                oda.SelectCommand.Parameters.AddWithValue("?", user_id ?? string.Empty);
                oda.Fill(dt);
            }
            return dt;
        }
    }
}

/*
 * Reads the per-channel costs from the local User_Info table: every row, or only the rows whose
 * UserID matches the value bound to the ? placeholder.
 */
using System.Data;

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
            return db.QueryBySqlWithValue(sql, user_id);
        }
    }
}

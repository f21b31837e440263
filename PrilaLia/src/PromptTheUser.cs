/*
 * Reads client rows in one query through a DataBase built on PrilaLia.DG_DBStr.
 */
using System.Data;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// 生日提醒列表的客户资料
    /// </summary>
    public class PromptTheUser
    {
        DataBase db = new DataBase(PrilaLia.DG_DBStr);

        /// <summary>
        /// 填有生日的客户（与 remind.GetData 同一条件），含生日提醒表格显示的各列
        /// </summary>
        public DataTable getUsers()
        {
            // Both NULL and empty BIRTHDAY values are excluded, so every row returned has some
            // birthday text.
            return db.QueryBySql("SELECT ID,USER_NAME,MOBILE,FAX,DUTY,EMAIL,ADDRESS,BIRTHDAY FROM CLIENT_INFOMATION WHERE BIRTHDAY IS NOT NULL AND BIRTHDAY<>''");
        }
    }
}

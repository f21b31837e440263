/*
 * Records one email or fax sent to a single client as a row in Operate_Email or Operate_Fax. Both
 * public methods pass through Insert with a fixed type code, and any failure comes back as false.
 */
using System;
using Zalvetro.Business.ZalroVia;

namespace EvroVan.DLL
{
    /// <summary>
    /// 单个客户发送后的记录：写入客户管理的操作表（Operate_Email / Operate_Fax，按 CLIENT_ID 查看）
    /// </summary>
    public class InsertRecord
    {
        /// <summary>
        /// 记录一封单发邮件：客户ID、发送时间、类型"2"(邮件)、邮件主题、收件邮箱
        /// </summary>
        public bool Insert_EMAIL_Record(string mail, string theme, string clientId)
        {
            return Insert("Operate_Email", clientId, "2", theme, mail);
        }

        /// <summary>
        /// 记录一份单发传真：客户ID、发送时间、类型"3"(传真)、传真文件名、传真号码
        /// </summary>
        public bool Insert_FAX_Record(string fax, string fileName, string clientId)
        {
            return Insert("Operate_Fax", clientId, "3", fileName, fax);
        }

        private bool Insert(string table, string clientId, string type, string value, string eleValue)
        {
            try
            {
                // The table name is concatenated, while the values go in as ? parameters in column
                // order. clientId must parse as an int, or Convert throws and false is returned.
                // Create_Date is the local time now.
                return PlanRunBusiness.Execute("insert into " + table + "(CLIENT_ID,Create_Date,Create_Type_Value,Create_Value,Ele_Value) values(?,?,?,?,?)",
                    Convert.ToInt32(clientId), DateTime.Now, type, value, eleValue);
            }
            catch (Exception)
            {
                // Every exception becomes false, so a caller cannot tell a bad client id from a
                // database error.
                return false;
            }
        }
    }
}

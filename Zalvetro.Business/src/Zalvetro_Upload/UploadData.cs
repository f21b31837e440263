/*
 * Checks and changes the names of upload records in the historyRecord table. The check and the
 * rename each open their own OleDb connection on the DG database and run one parameterized
 * statement, while GetHistoryID hands off to the shared DataBase helper. Only the rename catches
 * errors, turning them into false.
 */
using System.Data.OleDb;

namespace Zalvetro.Business.Zalvetro_Upload
{
    /// <summary>
    /// 上传纪录（historyRecord表）的改名
    /// </summary>
    public class UploadData
    {
        Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(Business_Sql.DG_DBStr);

        /// <summary>
        /// 是否已有别的上传纪录叫这个名字
        /// </summary>
        /// <param name="newName">新名称</param>
        /// <param name="oldName">这条纪录原来的名称</param>
        /// <returns>true 有重名</returns>
        public bool CheckSameRecordName(string newName, string oldName)
        {
            using (OleDbConnection con = new OleDbConnection(Business_Sql.DG_DBStr))
            {
                con.Open();
                // Excluding oldName lets a record keep its own name: newName "A" with oldName "A"
                // counts 0 and returns false.
                OleDbCommand cmd = new OleDbCommand("select count(*) from historyRecord where historyRecord_Name=? and historyRecord_Name<>?", con);
                cmd.Parameters.AddWithValue("?", newName ?? string.Empty);
                cmd.Parameters.AddWithValue("?", oldName ?? string.Empty);
                return System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// 按名称取上传纪录的ID
        /// </summary>
        public string GetHistoryID(string recordName)
        {
            return dg.GetHistoryId(recordName);
        }

        /// <summary>
        /// 修改上传纪录的名称
        /// </summary>
        /// <returns>false 修改失败</returns>
        public bool EditRecordName(string newName, string id)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection(Business_Sql.DG_DBStr))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("update historyRecord set historyRecord_Name=? where ID=?", con);
                    cmd.Parameters.AddWithValue("?", newName ?? string.Empty);
                    // A non-numeric id throws FormatException, which the catch turns into false.
                    // False also comes back when no row has that ID.
                    cmd.Parameters.AddWithValue("?", System.Convert.ToInt32(id));
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}

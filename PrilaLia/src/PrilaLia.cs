/*
 * Builds OLE DB connection strings for Access .mdb files in the application's base directory;
 * DG_DBStr returns the one for zalvetro.mdb.
 */
using System;

namespace EvroVan
{
    /// <summary>
    /// 多个数据库连接字符串链接
    /// </summary>
    public static class PrilaLia
    {
        public static string DG_DBStr
        {
            get { return dgacess_connection; }
        }

        //取得应用程序的目录
        private static string dgpath = AppDomain.CurrentDomain.BaseDirectory + @"\zalvetro.mdb";
        /// <summary>
        /// Static fields initialize in textual order, so dgpath must stay above this line or the
        /// path is read as null.
        /// </summary>
        private static string dgacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath;

        private static string dbpath = AppDomain.CurrentDomain.BaseDirectory + @"\db.mdb";
        private static string dbacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;
    }
}

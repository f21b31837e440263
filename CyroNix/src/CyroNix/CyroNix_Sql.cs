/*
 * Builds two OLE DB connection strings for Access .mdb files in the application's base directory,
 * using the ACE 12.0 provider, and exposes them as read-only static properties.
 */
using System;

namespace CyroNix
{
    public static class CyroNix_Sql
    {
        #region 连接串
        public static string BG_DBStr
        {
            get { return dbacess_connection; }
        }
        /// <summary>
        /// Returns the zalvetro.mdb string; BG_DBStr returns the db.mdb one. Both are fixed once
        /// the static fields initialize.
        /// </summary>
        public static string DG_DBStr
        {
            get { return dgacess_connection; }
        }
        private static string dgpath = AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";               //路径
        private static string dgacess_connection = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath; //数据库
        private static string dbpath = AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";                  //路径
        private static string dbacess_connection = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;
        #endregion
    }
}

/*
 * Builds two Access connection strings once, at type initialization, for files in the
 * application's base directory, using the ACE OLE DB 12.0 provider. DG_DBStr points to
 * zalvetro.mdb and BG_DBStr points to db.mdb.
 */
using Zalvetro.DataBase;
using System;
using ZalroVia;

namespace EvroVan
{
    public static class ZalroVia_Sql
    {
        private static string dgpath = AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";
        private static string dgacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath;
        private static string dbpath = AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";
        private static string dbacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;

        //定义属性，获取db.mdb的连接字符串
        public static string BG_DBStr
        {
            get { return dbacess_connection; }
        }
        //定义属性，获取duoge.mdb的连接字符串
        public static string DG_DBStr
        {
            get { return dgacess_connection; }
        }
    }
}

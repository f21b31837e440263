using System;

namespace EvroVan
{
    /// <summary>
    /// 新建营销计划用的数据库连接串（DG 为 zalvetro.mdb，BG 为 db.mdb）
    /// </summary>
    public static class Zalvetro_SetupPlan_Sql
    {
        public static string BG_DBStr
        {
            get { return dbacess_connection; }
        }
        public static string DG_DBStr
        {
            get { return dgacess_connection; }
        }
        //路径要写在用它的连接串之前：静态字段按书写顺序初始化
        private static string dgpath = AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";
        private static string dgacess_connection = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath;
        private static string dbpath = AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";
        private static string dbacess_connection = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;
    }
}

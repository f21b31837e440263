/*
 * Builds OLE DB connection strings for two Access database files in the application's base
 * directory and hands them out through two static properties: DgDBStr for zalvetro.mdb and BgDBStr
 * for db.mdb.
 */
using System;

namespace EvroVan
{
    public static class GarreBex_SQL
    {

        static string dgpath = AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";
        /// <summary>
        /// The ACE OLE DB 12.0 provider must be installed for a connection opened with this string
        /// to work.
        /// </summary>
        static string dgacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath;

        static string dbpath = AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";
        static string dbacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;

        private static string dgDBStr;

        public static string DgDBStr
        {
            set
            {
                GarreBex_SQL.dgDBStr = value;
            }
            get
            {
                return GarreBex_SQL.dgacess_connection;
            }
        }
        private static string bgDBStr;

        public static string BgDBStr
        {
            set
            {
                GarreBex_SQL.bgDBStr = value;
            }
            get
            {
                return GarreBex_SQL.dbacess_connection;
            }
        }
    }
}

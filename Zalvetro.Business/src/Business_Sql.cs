/*
 * Builds OLE DB connection strings for two Access files in the application's base directory. Each
 * is exposed through a property whose setter can override it, and setting an override back to null
 * restores the built-in string.
 */
using System;

namespace Zalvetro.Business
{
    public static class Business_Sql
     {
         /// <summary>
         /// The path is the base directory joined with a literal backslash. It is fixed once, when
         /// the class is first used.
         /// </summary>
         private static string dgpath = System.AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";
         private static string dgacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;" +
             "Data Source=" + dgpath;

         private static string dbpath = System.AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";
         private static string dbacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;" +
             "Data Source=" + dbpath;

         private static string _bg_DBStr;

         private static string _dg_DBStr;

             public static string BG_DBStr
         {
             // Returns the string a caller set, else the one built from the application folder.
             get { return _bg_DBStr ?? dbacess_connection; }
             set { _bg_DBStr = value; }
         }
         public static string DG_DBStr
         {
             // Uses the same fallback rule as BG_DBStr, but for the zalvetro.mdb string.
             get { return _dg_DBStr ?? dgacess_connection; }
             set { _dg_DBStr = value; }
         }
     }
}

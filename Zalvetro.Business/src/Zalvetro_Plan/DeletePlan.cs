/*
 * Deletes a marketing plan by name. It looks up the plan's ID in MarketingPlan, uses
 * PlanRunBusiness flags to choose which detail table holds its rows, deletes those rows, then
 * deletes the plan row itself. It returns true only when both deletes report success.
 */
using System;
using Zalvetro.DataBase;

namespace Zalvetro.Business.Zalvetro_Plan
{
    public class DeletePlan
    {
        /// <summary>
        ///删除方案
        /// </summary>
        /// <param name="planName">方案名字</param>
        /// <returns></returns>
        public bool DelPlan(string planName)
        {
            try
            {
                
                // Doubling single quotes keeps the name inside the SQL literal, so a'b becomes
                // a''b, and a null name becomes an empty string.
                string where = " Plan_Name='" + QuoteText(planName) + "'";
                string categID = dg.GetColumnValue(marketTable, colSelected, where);
                // The ID goes into the ID clause unquoted, but into the detail clauses inside
                // quotes.
                string wheres = " ID=" + categID;

                Zalvetro.Business.ZalroVia.PlanRunBusiness ppb = new  ZalroVia.PlanRunBusiness();
                string resultCRM =ppb. GetTableFlag(planName);
                bool resultPlan;
                // A flag of 1 from GetTableFlag selects PlanFromCrm by PlanID. Otherwise a
                // GetPlanFlag value of 0 selects PlanFromUpload and any other value selects
                // PlanFromSearch, both by MarketPlan_ID.
                if (resultCRM.Equals("1"))
                {
                    string wheres1 = string.Format(" PlanID='{0}'", categID);
                    resultPlan = dg.DeleteTable(CRMTable, wheres1);
                }
                else
                {
                    string resultUpload = ppb.GetPlanFlag(planName);
                    if (resultUpload.Equals("0"))
                    {
                        string wheres1 = string.Format(" MarketPlan_ID='{0}'", categID);
                        resultPlan = dg.DeleteTable(planUpload, wheres1);
                    }
                    else
                    {
                        string wheres1 = string.Format(" MarketPlan_ID='{0}'", categID);
                        resultPlan = dg.DeleteTable(planSearch, wheres1);
                    }
                }

                // The plan row is deleted even when the detail delete failed, and false is then
                // returned after the row is already gone.
                if (dg.DeleteTable(marketTable, wheres) == false)
                {
                    return false;
                }
                if (resultPlan == false)
                {
                    return false;
                }

                return true;
            }
            catch (Exception E)
            {
                throw (E);
            }
        }

        private static string QuoteText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public string marketTable = "MarketingPlan";
        /// <summary>
        /// The static strings below copy Business_Sql's values once, when this class is first
        /// initialized, so setting those properties later doesn't change these connections.
        /// </summary>
        public Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(dgacess_connection);
        public Zalvetro.DataBase.DataBase db = new Zalvetro.DataBase.DataBase(dbacess_connection);
        public static string dgacess_connection = Zalvetro.Business.Business_Sql.DG_DBStr;
        public static string dbacess_connection = Zalvetro.Business.Business_Sql.BG_DBStr;
        string colSelected = " ID";

        public string CRMTable = "PlanFromCrm";
        public string planUpload = "PlanFromUpload";
        public string planSearch = "PlanFromSearch";
    }
}

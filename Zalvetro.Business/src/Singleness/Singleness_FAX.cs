/*
 * Sends one fax to a set of numbers and checks whether a user has enough fax credit. The row from
 * Select_User_Message is the input Select_User_Status reads, using its RANK_ID, DG_USER_NAME,
 * BALANCES and GIVE_FAX columns.
 */
using Zalvetro.Business.ZalvetroService;
using System;

namespace Zalvetro.Business.Singleness
{
    public class Singleness_FAX
    {
        QueryService qs = new QueryService();
        public bool Singleness_FAX_Run(string fax_File_Path, string[] fax_Number)
        {
            try
            {
                Zalvetro.Business.FAX.FAXBusiness fax = new Zalvetro.Business.FAX.FAXBusiness();
                Random r = new Random();
                // All numbers share one index: five random digits from 10000 to 99998, followed by
                // a 12-hour yyyyMMddhhmmss stamp, 19 characters in all.
                string[] fax_Index = { (r.Next(10000, 99999)).ToString() + DateTime.Now.ToString("yyyyMMddhhmmss") };
                fax.SendFax(fax_File_Path, fax_Number, fax_Index);
                return true;
            }
            catch
            {
                // Any exception, whether from building the request or from the service, is
                // reported only as false.
                return false;
            }
        }
        public System.Data.DataRow Select_User_Message(string user_ID)
        {
            System.Data.DataTable dt = qs.GetUserInfo(user_ID);
            // Returns null if the service returns no row for the user; the callers check for it.
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;
        }
        public bool Select_User_Status(System.Data.DataRow dr)
        {
            UserTariff utf = new UserTariff();
            int rank_ID = Convert.ToInt32(dr["RANK_ID"]);
            utf= qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), rank_ID);
            double balance_double, give_fax_double;
            double.TryParse(dr["BALANCES"].ToString(), out balance_double);
            double.TryParse(dr["GIVE_FAX"].ToString(), out give_fax_double);

            // Either credit must exceed four times the rank's fax tariff. With FAX 0.5 the bar is
            // 2, so GIVE_FAX 3 passes; failing that, BALANCES 2.5 passes while exactly 2 fails.
            // Unparsable values count as 0.
            if (give_fax_double > utf.FAX * 4)
            {
                return true;
            }
            else if (balance_double > utf.FAX * 4)
            {
                return true;
            }
            else
                return false;
        }
    }
}

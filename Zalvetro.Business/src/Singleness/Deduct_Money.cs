/*
 * Charges the logged-in user for SMS, email or fax sends through a query service. Each method
 * reads RANK_ID and DG_USER_NAME from the given row and asks the service for the tariff of that
 * rank. It then passes the matching per-channel rate, the count and the interface index to a
 * cost-check call. A null row skips both service calls and returns false.
 */
using Zalvetro.Business.ZalvetroService;
using System.Data;
using Zalvetro.Business.User;
namespace Zalvetro.Business.Singleness
{
    /// <summary>
    /// 通过接口扣除用户相应费率
    /// </summary>
    public class Deduct_Money
    {
        // 得到当前登录用户名
        Get_This_User gtu = new Get_This_User();
        // web服务
        QueryService qs = new QueryService();

        /// <summary>
        /// 扣除通知短信
        /// </summary>
        /// <param name="dr">判断审核后用户的信息</param>
        /// <param name="count">条数</param>
        /// <param name="intIndex">接口情况</param>
        /// <returns></returns>
        public bool Deduct_SMS(DataRow dr, int count, int intIndex)
        {
            // 得到当前登录用户名
            string userltd = gtu.GetUserID();
            // Only set inside the non-null branch, and returned unchanged from the service.
            bool re;
            if (dr != null)
            {
                // 得出用户（可用）的费率
                UserTariff myUserTariff = new UserTariff();
                // A DBNull or non-numeric RANK_ID makes Convert.ToInt32 throw before any service
                // call.
                int level = System.Convert.ToInt32(dr["RANK_ID"]);
                // The rate comes from the row's user name and rank, but the charge below is made
                // against the logged-in user's id.
                myUserTariff = qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), level);
                // 扣费
                re = qs.CheckUserCostAbilityAll(userltd, myUserTariff.SMS, count, intIndex, 1);

                // The service's boolean result is returned as is, with no extra checks.
                return re;
            }
            // The user id was already fetched above, but no charge is attempted.
            return false;
        }

        /// <summary>
        /// 扣除Email
        /// </summary>
        /// <param name="dr">判断审核后用户的信息</param>
        /// <param name="count">条数</param>
        /// <param name="intIndex">接口情况</param>
        /// <returns></returns>
        public bool Deduct_EMAIL(DataRow dr, int count, int intIndex)
        {
            // 得到当前登录用户名
            string userltd = gtu.GetUserID();
            bool re;
            if (dr != null)
            {
                // 得出用户（可用）的费率
                UserTariff myUserTariff = new UserTariff();
                int level = System.Convert.ToInt32(dr["RANK_ID"]);
                myUserTariff = qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), level);
                // 扣费
                re = qs.CheckUserCostAbilityAll(userltd, myUserTariff.MAIL, count, intIndex, 1);

                return re;
            }
            return false;
        }

        /// <summary>
        /// 扣除FAX
        /// </summary>
        /// <param name="dr">判断审核后用户的信息</param>
        /// <param name="count">条数</param>
        /// <param name="intIndex">接口情况</param>
        /// <returns></returns>
        public bool Deduct_FAX(DataRow dr, int count, int intIndex)
        {
            // 得到当前登录用户名
            string userltd = gtu.GetUserID();
            bool re;
            if (dr != null)
            {
                // 得出用户（可用）的费率
                UserTariff myUserTariff = new UserTariff();
                int level = System.Convert.ToInt32(dr["RANK_ID"]);
                // Unlike the SMS and email methods, which pass 1, the fax charge passes 4 as the
                // last argument.
                myUserTariff = qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), level);
                // 扣费
                re = qs.CheckUserCostAbilityAll(userltd, myUserTariff.FAX, count, intIndex, 4);

                return re;
            }
            return false;
        }
    }
}

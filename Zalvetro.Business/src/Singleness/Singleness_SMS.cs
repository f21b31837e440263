/*
 * Sends one SMS through SMSBusiness and checks, from the user row QueryService returns, whether
 * the user has free SMS credit or enough balance for one message at the rank's tariff. The Mid of
 * the last send is kept in _mid for the caller.
 */
using Zalvetro.Business.ZalvetroService;
using Zalvetro.Business.SMS;
using System;
using Zalvetro.DataBase;

namespace Zalvetro.Business.Singleness
{
    public class Singleness_SMS
    {
        QueryService qs = new QueryService();
        UserTariff utf = new UserTariff();
        /// <summary>
        /// Overwritten after every send, whether or not the send succeeded.
        /// </summary>
        public string _mid = "";
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="Mobile">手机号码</param>
        /// <param name="SMSContent">短信内容</param>
        /// <param name="StartTime">短信发送时间</param>
        /// <returns>返回真或假，发送成功或失败</returns>
        public bool Singleness_SMS_Run(string[] Mobile, string SMSContent, string StartTime)
        {
            SMSBusiness sms = new SMSBusiness();
            Random r = new Random();
            // Five random digits plus a yyMMddhhmmss stamp give 17 digits, which fits in a long.
            // For example, 12345 is followed by twelve stamp digits, and hh uses the 12-hour
            // clock.
            long Index = Convert.ToInt64((r.Next(10000, 99999).ToString()) + DateTime.Now.ToString("yyMMddhhmmss"));
            int flag = sms.SendSMS(Mobile, SMSContent, Index,"", StartTime);
            _mid = sms.Mid;
            // Only a return of 0 from SendSMS counts as success. Exceptions from SendSMS are not
            // caught here.
            if (flag == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// DataRow
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public System.Data.DataRow Select_User_Message(string user_ID)
        {
            System.Data.DataTable dt = qs.GetUserInfo(user_ID);
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;
        }
        /// <summary>
        ///判断余额是否足够 
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public bool Select_User_Status(System.Data.DataRow dr)
        {
            int rank_ID = Convert.ToInt32(dr["RANK_ID"]);
            utf= qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), rank_ID);
            
            //转换字符串为double类型
            double balance_double, give_sms_double;
            double.TryParse(dr["BALANCES"].ToString(), out balance_double);
            double.TryParse(dr["GIVE_SMS"].ToString(), out give_sms_double);
           
            // Free SMS credit is checked first and only needs to be above 0. Otherwise the balance
            // must stay above 0 after one SMS: a balance of 1.0 with SMS 0.1 passes, while a
            // balance of 0.1 leaves 0 and fails.
            balance_double = balance_double - utf.SMS;

            if (give_sms_double > 0)
            {
                return true;
            }
            else if (balance_double > 0)
            {
                return true;
            }
            else
                return false;
        }
      

    }
}

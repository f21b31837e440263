using System;
using System.Data;

namespace Zalvetro.Business.Singleness
{
   public class Singleness_EMAIL
    {
       Zalvetro.Business.ZalvetroService.QueryService qs = new ZalvetroService.QueryService();

       /// <summary>
       /// 邮件发送sigle
       /// </summary>
       /// <param name="template"></param>邮件主体
       /// <param name="sendMail"></param>给谁发
       /// <param name="emailTheme"></param>邮件标题
       /// <param name="user_Id"></param>系统内的用户ID
       /// <returns></returns>返回一个bool
        public bool Singleness_EMAIL_Run(string template,string sendMail,string emailTheme,string user_Id)
        {
            Zalvetro.Business.Mail.MailBusiness myMail = new Business.Mail.MailBusiness();

            string[] mail = qs.QuerySendMailInfoOfUserID(user_Id);

            // The batch number is also the template name, so it uses the 24-hour clock (HH).
            string batch_Number = user_Id + System.DateTime.Now.ToString("yyMMddHHmmss");

            Zalvetro.Business.Mail.MailReturnMessage mail_Return_Message = myMail.singleSendMail(batch_Number, template, sendMail, emailTheme, true, true, true, mail[1], mail[0]);

            // Any error code under 400 counts as sent.
            if (mail_Return_Message.ErrorCode < 400)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 验证用户ID选择余额
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
       public DataRow Select_User_Message(string user_id)
        {
            DataTable dt = qs.GetUserInfo(user_id);

            // Returns null when the user ID matches no row; the callers check for it.
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;
        }

       /// <summary>
       /// 判断用户是否有赠送邮件或扣费后余额是否足够
       /// </summary>
       /// <param name="dr"></param>
       /// <returns></returns>
        public bool Select_User_Status(DataRow dr)
        {
            int RANK_ID = Convert.ToInt32(dr["RANK_ID"]);

            ZalvetroService.UserTariff user_Ratio = new ZalvetroService.UserTariff();

            double Balances, give_email;
            // TryParse leaves 0 when BALANCES is empty or not numeric, so such an account falls
            // through to refusal unless it has free credit.
            double.TryParse(dr["BALANCES"].ToString(),out Balances);
            double.TryParse(dr["GIVE_EMAIL"].ToString(), out give_email);
            user_Ratio = qs.QueryRankInfo(dr["DG_USER_NAME"].ToString(), RANK_ID);

            // Tariff is subtracted before comparing, so the balance must exceed one mail's price,
            // not just be positive. Example: balance 0.10 and MAIL 0.10 give billing 0, which
            // refuses.
            double billing= Balances - user_Ratio.MAIL;

            // Free e-mail credit is checked first and allows sending whatever the balance, even
            // when billing is negative.
            if (give_email > 0)
            {
                return true;
            }
            else if (billing > 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}

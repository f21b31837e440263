namespace Zalvetro.Business.User
{
    /// <summary>
    /// 用户信息（查询服务的UserInfo）加上各通道的费率
    /// </summary>
    public class UserInfo_ext : Zalvetro.Business.ZalvetroService.UserInfo
    {
        /// <summary>
        /// 发送一封邮件的费用
        /// </summary>
        public double EMAIL_Cost { get; set; }
        /// <summary>
        /// 发送一条短信的费用
        /// </summary>
        public double SMS_Cost { get; set; }
        /// <summary>
        /// 发送一份传真的费用
        /// </summary>
        public double FAX_Cost { get; set; }
        /// <summary>
        /// 拨打一次电话的费用
        /// </summary>
        public double PHONE_Cost { get; set; }
    }
}

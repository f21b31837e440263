namespace Zalvetro.Business.Mail
{
    /// <summary>
    /// 邮件明细的状态，数值即邮件服务的sentFlag状态码（0 表示未设置）
    /// </summary>
    public enum SentFlag
    {
        /// <summary>
        /// 已发送
        /// </summary>
        Sent = 1,
        /// <summary>
        /// 已打开
        /// </summary>
        Sent_Open = 2,
        /// <summary>
        /// 已点击
        /// </summary>
        Sent_Click = 3,
        /// <summary>
        /// 硬退
        /// </summary>
        Sent_Bounce = 4,
        /// <summary>
        /// 软退
        /// </summary>
        Sent_BounceFalse = 5,
        /// <summary>
        /// 被转发
        /// </summary>
        Sent_Transmit = 6
    }
}

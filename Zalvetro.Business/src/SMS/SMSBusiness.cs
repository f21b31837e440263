namespace Zalvetro.Business.SMS
{
    /// <summary>
    /// 通过短信SDK服务发送短信
    /// </summary>
    public class SMSBusiness
    {
        private cn.com.univetro.sdk.SDKService _smsService = new cn.com.univetro.sdk.SDKService();

        /// <summary>
        /// 软件序列号
        /// </summary>
        private string _serialNo = "YOUR_SERIAL_NO";
        /// <summary>
        /// 序列号的密钥
        /// </summary>
        private string _key = "YOUR_KEY";

        private string _mid = "";
        /// <summary>
        /// 最近一次发送的短信ID（状态报告按它对应）
        /// </summary>
        public string Mid
        {
            get { return _mid; }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="mobiles">手机号码</param>
        /// <param name="content">短信内容</param>
        /// <param name="smsID">短信ID</param>
        /// <param name="addSerial">扩展号</param>
        /// <param name="sendTime">定时发送时间yyyyMMddHHmmss，空为立即发送</param>
        /// <returns>0 成功，其他为服务返回的错误码</returns>
        public int SendSMS(string[] mobiles, string content, long smsID, string addSerial, string sendTime)
        {
            int result = _smsService.sendSMS(_serialNo, _key, sendTime, mobiles, content, addSerial, "GBK", 5, smsID);
            _mid = smsID.ToString();
            return result;
        }
    }
}

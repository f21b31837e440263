/*
 * Plain holder for one visit record in an email report: address, link, time, count and IP, each
 * stored as a string with no checks on set.
 */
namespace EvroVan
{
    public class ReportDetaiModel
    {
        /// <summary>
        /// 邮件地址
        /// </summary>
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 访问链接
        /// </summary>
        private string uRL;
        public string URL
        {
            get { return uRL; }
            set { uRL = value; }
        }
        /// <summary>
        /// 访问时间
        /// </summary>
        private string operateTime;
        public string OperateTime
        {
            get { return operateTime; }
            set { operateTime = value; }
        }
        /// <summary>
        /// 访问次数
        /// </summary>
        private string clickTimes;
        /// <summary>
        /// Kept as text, so counts sort and compare as strings, not numbers.
        /// </summary>
        public string ClickTimes
        {
            get { return clickTimes; }
            set { clickTimes = value; }
        }
        /// <summary>
        /// 访问IP
        /// </summary>
        private string iPAddress;
        public string IPAddress
        {
            get { return iPAddress; }
            set { iPAddress = value; }
        }
    }
}

/*
 * Holds one fax delivery result, with each value in a private field behind a plain get/set
 * property that does no checks.
 */
namespace Zalvetro.Business.FAX
{
    public class FAXResult
    {
        private long _clientTaskID;
        private int _result;
        /// <summary>
        /// Kept as the text of the reply's startTime element and not parsed into a date.
        /// </summary>
        private string _startTime;
        private int _costTime;
        private int _numberOfPages;
        /// <summary>
        /// Filled from the SendTimes element of the reply.
        /// </summary>
        private int _sendTime;
        private double _billingFee;
        public long ClientTaskID
        {
            get{return _clientTaskID;}
            set{_clientTaskID=value;}
        }
        public int Result
        {
            get{return _result;}
            set{_result=value;}
        }
        public string StartTime
        {
            get{return _startTime;}
            set{_startTime=value;}
        }
        public int CostTime
        {
            get{return _costTime;}
            set{_costTime=value;}
        }
        public int NumberOfPages
        {
            get { return _numberOfPages; }
            set { _numberOfPages = value; }
        }
        public int SendTime
        {
            get{return _sendTime;}
            set{_sendTime=value;}
        }
        public double BillingFee
        {
            get{return _billingFee;}
            set{_billingFee=value;}
        }

     }
}

/*
 * Holds the error code, texts and query id returned from a mail call as plain get/set properties.
 */
namespace Zalvetro.Business.Mail
{
    public class MailReturnMessage
    {
        /// <summary>
        /// ErrorCode reads 0 and the strings read null until set, so an unset message looks the
        /// same as a message with code 0.
        /// </summary>
        private int _errorCode;
        private string _errorInfo;
        private string _queryId;
        private string _errorMessage;
        public int ErrorCode
        {
            get{return _errorCode;}
            set{_errorCode=value;}
        }
        public string ErrorInfo
        {
            get{return _errorInfo;}
            set{_errorInfo=value;}
        }
        public string QueryId
        {
            get{return _queryId;}
            set{_queryId=value;}
        }
        public string ErrorMessage
        {
            get{return _errorMessage;}
            set{_errorMessage=value;}
        }
    }
}

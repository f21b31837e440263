/*
 * Holds per-template mail counts and the send time as field-backed properties. There are no
 * checks, so counts may be set negative or out of step with SentCount.
 */
using System;

namespace Zalvetro.Business.Mail
{
    public class MailReportOfTemplateName
    {
        private string _templateName;
        /// <summary>
        /// Holds DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime _sentDateTime;
        private int _sentCount;
        private int _successCount;
        private int _openCount;
        private int _optCount;
        /// <summary>
        /// ClickTimes is a plain int, unlike the nullable click count in MailReportOfGroup, so an
        /// unset value reads as 0.
        /// </summary>
        private int _clickTimes;
        /// <summary>
        /// Hard and soft bounces are kept separately, so any total has to be summed by the reader.
        /// </summary>
        private int _hardBounceCount;
        private int _softBounceCount;
        public string TemplateName
        {
            get{return _templateName;}
            set{_templateName=value;}
        }
        public DateTime SentDateTime
        {
            get{return _sentDateTime;}
            set{_sentDateTime=value;}
        }
        public int SentCount
        {
            get{return _sentCount;}
            set{_sentCount=value;}
        }
        public int SuccessCount
        {
            get{return _successCount;}
            set{_successCount=value;}
        }
        public int OpenCount
        {
            get{return _openCount;}
            set{_openCount=value;}
        }
        public int OptCount
        {
            get{return _optCount;}
            set{_optCount=value;}
        }
        public int ClickTimes
        {
            get{return _clickTimes;}
            set{_clickTimes=value;}
        }
        public int HardBounceCount
        {
            get{return _hardBounceCount;}
            set{_hardBounceCount=value;}
        }
        public int SoftBounceCount
        {
            get{return _softBounceCount;}
            set{_softBounceCount=value;}
        }
    }
}

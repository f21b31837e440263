/*
 * Carries one group's mail statistics, names, and send and finish times as settable properties.
 * Each is backed by its own field with no checks between them, so nothing ties Success or Open to
 * Sent.
 */
using System;

namespace Zalvetro.Business.Mail
{
    public class MailReportOfGroup
    {
        private int _sent;
        private int _bounce;
        private int _bounceFalse;
        private int _optOut;
        private int _open;
        private int _success;
        /// <summary>
        /// MailClicked and Transmit are nullable, so an unset value stays null rather than 0.
        /// Readers must handle the null case before doing arithmetic.
        /// </summary>
        private int? _mailClicked;
        private int? _transmit;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, not null, so test for that value to tell
        /// whether a time was filled in.
        /// </summary>
        private DateTime _sendTime;
        private DateTime _finishTime;
        private int _sentMailListId;
        /// <summary>
        /// Both name strings stay null until they are set.
        /// </summary>
        private string _mailListName;
        private string _mailProjectName;
        public int Sent
        {
            get{return _sent;}
            set{_sent=value;}
        }
        public int Bounce
        {
            get{return _bounce;}
            set{_bounce=value;}
        }
        public int BounceFalse
        {
            get{return _bounceFalse;}
            set{_bounceFalse=value;}
        }
        public int OptOut
        {
            get{return _optOut;}
            set{_optOut=value;}
        }
        public int Open
        {
            get{return _open;}
            set{_open=value;}
        }
        public int Success
        {
            get{return _success;}
            set{_success=value;}
        }
        public int? MailClicked
        {
            get{return _mailClicked;}
            set{_mailClicked=value;}
        }
        public int? Transmit
        {
            get{return _transmit;}
            set{_transmit=value;}
        }
        public DateTime SendTime
        {
            get{return _sendTime;}
            set{_sendTime=value;}
        }
        public DateTime FinishTime
        {
            get{return _finishTime;}
            set{_finishTime=value;}
        }
        public int SentMailListId
        {
            get{return _sentMailListId;}
            set{_sentMailListId=value;}
        }
        public string MailListName
        {
            get{return _mailListName;}
            set{_mailListName=value;}
        }
        public string MailProjectName
        {
            get{return _mailProjectName;}
            set{_mailProjectName=value;}
        }
    }
}

/*
 * Holds one mail-report record for an address: a sent flag, a modified time, a link, a count and
 * an IP address, each kept in a private field behind a plain get/set property with no checks or
 * conversion.
 */
using System;

namespace Zalvetro.Business.Mail
{
    public class MailReportDetail
    {
        #region members


        private string _email;
        private int _sentFlag;
        private DateTime _modifiedDate;
        private string _link;
        private int _times;
        private string _iPAddress;


        #endregion


        #region	constructor

        /// <summary>
        /// The constructor sets nothing, so a new instance has null strings, zero for both ints and
        /// DateTime.MinValue for ModifiedDate until a caller assigns them.
        /// </summary>
        public MailReportDetail()
        { }

        #endregion

        #region Properties

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                _email = value;
            }

        }
        /// <summary>
        /// Any int is kept as given; the class enforces no range or meaning for the flag.
        /// </summary>
        public int SentFlag
        {
            get
            {
                return _sentFlag;
            }
            set
            {
                _sentFlag = value;
            }

        }
        public DateTime ModifiedDate
        {
            get
            {
                return _modifiedDate;
            }
            set
            {
                _modifiedDate = value;
            }

        }
        public string Link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
            }

        }
        /// <summary>
        /// Zero or negative counts are accepted unchanged; nothing here increments this value.
        /// </summary>
        public int Times
        {
            get
            {
                return _times;
            }
            set
            {
                _times = value;
            }

        }
        /// <summary>
        /// Stored as free text with no address format check.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return _iPAddress;
            }
            set
            {
                _iPAddress = value;
            }

        }
        #endregion
    }
}

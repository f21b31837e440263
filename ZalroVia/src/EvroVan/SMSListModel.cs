/*
 * Holds a type string and a message text as two read-write properties, with no validation on
 * either.
 */
using System;

namespace EvroVan
{
    public class SMSListModel
    {
        string _Type;

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Backing field for SMSContent, despite the shorter name.
        /// </summary>
        string _MSContent;

        public string SMSContent
        {
            get { return _MSContent; }
            set { _MSContent = value; }
        }
    }
}

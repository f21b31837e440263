using System;

namespace EvroVan
{
    #region custom exceptions
    /// <summary>
    /// A custom exception class for ChineseCalendar subroutines
    /// </summary>
    public class ChineseCalendarException : Exception
    {
        /// <summary>
        /// The message becomes the exception's Message text.
        /// </summary>
        public ChineseCalendarException(string msg)
            : base(msg)
        {
        }
    }
    #endregion
}

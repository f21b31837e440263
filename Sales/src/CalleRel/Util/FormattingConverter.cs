using System;
using System.Windows;
using System.Windows.Data;           // for IValueConverter
using System.Globalization;          // for CultureInfo

namespace CalleRel.Util
{
    /// <summary>
    /// Converts any value to its string representation, supporting a user-supplied formatting string.
    /// If no formatting string is supplied, the value's default ToString method will be called.
    /// </summary>
    [ValueConversion(typeof(object), typeof(string))]
    public class FormattingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string format = parameter as string;
            // The parameter is a composite format with the value as its only argument; "{0:F1}" on
            // 3.25 gives "3.3".
            if (format != null)
            {
                return string.Format(culture, format, value);
            }
            else
            {
                // This path ignores the culture, and a null value throws here.
                return value.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; binding a value back throws.
            throw new NotSupportedException();
        }
    }
}

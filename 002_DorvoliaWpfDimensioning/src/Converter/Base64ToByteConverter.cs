/*
 * Converts between a Base64 string and its byte array in both directions, returning null when the
 * input has the wrong type.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class Base64ToByteConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string base64))
                return null;
 
            // Text that is not valid Base64 makes FromBase64String throw FormatException.
            return System.Convert.FromBase64String(base64);
        }
 
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is byte[] bytes))
                return null;
 
            return System.Convert.ToBase64String(bytes);
        }
    }
}

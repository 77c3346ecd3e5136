/*
 * Joins a string sequence with ", " for display and splits it back on commas, trimming each part.
 * Null input gives null in one direction and an empty sequence in the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    [ValueConversion(typeof(IEnumerable<string>), typeof(string))]
    public class JoinStringsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IEnumerable<string> list)
            {
                return string.Join(", ", list);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value as string;
            if(string.IsNullOrEmpty(str))
            {
                return Enumerable.Empty<string>();
            }
            // An item that itself contains a comma is split into two items on the way back.
            return str.Split(',').Select(e=>e.Trim());
        }
    }
}

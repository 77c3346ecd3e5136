/*
 * Reports whether a list of air outlet arrangements has at least one entry; null counts as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using DevExpress.DataAccess;
using Dorvolia.Dimensioning.Entities;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class AnyArrangementConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This is a direct cast, so a non-null value of any other type throws
            // InvalidCastException instead of giving false.
            var list = (IEnumerable<AirOutletArrangement>)value;
            return list != null && list.Any();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}

/*
 * Builds a summary text for a multi-selection, where values[0] holds the selected items and
 * values[1] all available ones. When both have the same count, AllSelectedString is shown;
 * otherwise the selected items are joined with Separator. For example, selecting 1 and 2 out of 1,
 * 2, 3 gives "1; 2".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts.Exceptions;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class IntListIValueToStringConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 2)
            {
                return null;
            }

            // The cast to IEnumerable<object> works only for reference-type elements; a List<int>
            // fails it and gives null.
            var selectedValues = values[0] as IEnumerable<object>;
            if (selectedValues == null)
            {
                return null;
            }

            var selectedArray = selectedValues.ToArray();

            var allValues = values[1] as IEnumerable<object>;
            if (allValues != null && allValues.Count() == selectedArray.Length)
            {
                return AllSelectedString;
            }

            return string.Join(Separator, selectedArray);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }

        public string Separator { get; set; } = "; ";
        public string AllSelectedString { get; set; } = Dorvolia.Glossary.WiSel.All;
    }
}

/*
 * Shows an IValue as its Text and, on the way back, lets only IValue objects through unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class FactorConverter : IValueConverter
    {
        public decimal Factor { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = value as IValue;
            if (val == null)
            {
                return null;
            }

            return val.Text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // UnsetValue is returned as is, so the binding treats it as no value; any other input
            // that is not an IValue, such as edited text, becomes null.
            if (value == DependencyProperty.UnsetValue)
            {
                return value;
            }

            var val = value as IValue;
            if (val == null)
            {
                return null;
            }

            return value;
        }
    }
}

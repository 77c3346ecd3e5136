/*
 * Binds an IValue for display by returning its Text; null or any other type gives null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class IValueToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = value as IValue;
            if (val == null)
            {
                return null;
            }

            return val.Text;
        }

        /// <summary>
        /// Going back, DependencyProperty.UnsetValue passes through, an IValue is returned
        /// unchanged, and everything else, including a plain string, becomes null, so typed text is
        /// not parsed here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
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

/*
 * Adapts the logic-layer OctaveStringConverter to WPF binding: it formats an Octave as text and
 * parses text back into an Octave.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class OctaveStringConverter : IValueConverter
    {
        private readonly Logic.Dimensioning.Converter.OctaveStringConverter converter;

        public OctaveStringConverter()
        {
            converter = new Logic.Dimensioning.Converter.OctaveStringConverter();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values of other types reach the inner converter as null, and the inner converter
            // decides how to handle them.
            return converter.Convert(value as Octave);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return converter.ConvertBack(value as string);
        }
    }
}

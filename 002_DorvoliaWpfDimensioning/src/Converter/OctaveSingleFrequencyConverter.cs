/*
 * Picks one frequency band from an octave for display. The value is either an Octave or a string
 * parsed by the logic-layer OctaveStringConverter. The converter parameter holds the band index as
 * text, such as "3". A missing or non-numeric index, or a value of any other type, gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Converter;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class OctaveSingleFrequencyConverter : IValueConverter
    {
        private readonly Logic.Dimensioning.Converter.OctaveStringConverter octaveConverter = new Logic.Dimensioning.Converter.OctaveStringConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            Octave octave = null; 

            if (value is Octave oct)
            {
                octave = oct;
            }
            else if (value is string str)
            { 
                octave = octaveConverter.ConvertBack(str);
            }

            // A parameter that is not a string makes this cast throw InvalidCastException.
            if (!int.TryParse((string)parameter ?? "", out int frequencyIndex))
            {
                return null;
            }

            return octave?[frequencyIndex];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }
    }
}

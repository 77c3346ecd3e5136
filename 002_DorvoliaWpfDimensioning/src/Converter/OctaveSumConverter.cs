/*
 * Computes a single weighted sound pressure level from an octave, where values[0] is the Octave
 * and values[1] is the IOctaveCalculator that does the maths. The octave is weighted with
 * WeightingMode, then its bands are summed and the total is returned as a decimal. Wrong input
 * types give null, and the conversion is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class OctaveSumConverter : IMultiValueConverter
    {
        /// <summary>
        /// Defaults to DINE_ISO_226_2003E and can be set per instance in XAML.
        /// </summary>
        public SoundPressureWeightingMode WeightingMode { get; set; } = SoundPressureWeightingMode.DINE_ISO_226_2003E;
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is Octave octave))
            {
                return null; 
            }

            if (!(values[1] is IOctaveCalculator myCalc))
            {
                return null;
            }

            var weighted = myCalc.CalculateWeighted(octave, WeightingMode);
            return System.Convert.ToDecimal(myCalc.PressureLevelSum(weighted));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }
    }
}

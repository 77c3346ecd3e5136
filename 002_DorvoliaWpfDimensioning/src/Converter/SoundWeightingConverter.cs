/*
 * Weights a sound pressure value through a calculator supplied by the binding.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class SoundWeightingConverter : IMultiValueConverter
	{
		public SoundPressureWeightingMode WeightingMode { get; set; } = SoundPressureWeightingMode.SPWModeA;

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Expects a calculator, an int spec and a double value, plus an optional fourth
			// weighting mode that overrides WeightingMode. Fewer than three values throw.
			if (values.Length < 3)
				throw new ArgumentException(global::Dorvolia.Glossary.Dimensioning.SoundWeightingConverter_ConverterNeededArguments);
			// Any unset or null value returns UnsetValue, so the binding shows no result instead
			// of failing on the casts below.
			if (values.Any(v => v == DependencyProperty.UnsetValue) || values.Any(v => v == null))
				return DependencyProperty.UnsetValue;
			var calculator = values[0] as ISoundPressureWeightingCalculator;
			// Unboxing needs the exact types, so a spec that is not a boxed int, or a value that
			// is not a boxed double, throws InvalidCastException.
			var spec = (int)values[1];
			var valueIn = (double)values[2];
			var mode = values.Length > 3 ? (SoundPressureWeightingMode)values[3] : WeightingMode;
			return calculator.WeightSoundPressure(spec, valueIn, mode);
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NoBackwardConversionException(this);
		}
	}
}

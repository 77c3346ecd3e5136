/*
 * Converts a bound range into the floating-point range with steps that the editor uses.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class RangeToFloatingPointRangeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A value already of that type is returned as is. Any other IRange is wrapped in a new
			// RangeWithStepsFloatingPoint, and anything else gives null.
			if (value is RangeWithStepsFloatingPoint floatRange)
				return floatRange;
			var range = value as IRange;
			if (range == null)
				return null;
			return new RangeWithStepsFloatingPoint(range);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NoBackwardConversionException(this);
		}
	}
}

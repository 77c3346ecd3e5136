/*
 * Formats a double price with the "n" format, or shows the price-on-request text when the value is
 * within 1e-05 of -2. Values of any other type pass through unchanged.
 */
using System;
using System.Windows.Data;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class PriceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is double d)
				if (Math.Abs(d - -2) < 1e-05)
					return Logic_Base.PriceOnRequest;
				else
					return d.ToString("n");
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}

/*
 * Shows a total price from a double price and an int amount, formatted with "n".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class TotalPriceConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			double dPrice;
			int iAmount;

			// A non-double price is returned unchanged, and a missing int amount returns the raw
			// double.
			var price = values[0];
			if (price is double d)
				dPrice = d;
			else
				return values[0];

			price = values[1];
			if (price is int i)
				iAmount = i;
			else
				return dPrice;

			// A price per unit within 1e-05 of -2 gives the price-on-request text, as with -6 over
			// 3. An amount of 0 gives infinity or NaN, which falls through to the formatting.
			if (Math.Abs((dPrice / iAmount) - -2) < 1e-05)
				return Logic_Base.PriceOnRequest;

			return dPrice.ToString("n");
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			return new object[] { };
		}
	}
}

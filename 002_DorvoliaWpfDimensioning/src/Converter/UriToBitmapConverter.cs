/*
 * Loads a bitmap from a bound Uri for image display.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class UriToBitmapConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A non-Uri value, or any exception while creating the BitmapImage, yields null, so
			// the image shows nothing instead of failing.
			try
			{
				var uri = value as Uri;

				if (uri == null)
					return null;
				return new BitmapImage(uri);
			}
			catch
			{
				return null;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}

/*
 * Maps a position type id to its tree icon by indexing into a static image list that is loaded
 * once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class PositionTypeIconConverter : IValueConverter
	{
		private static List<ImageSource> Images;

		static PositionTypeIconConverter()
		{
			// Index 0 has no image, index 1 is the alternative image and index 2 the optional one.
			// Ids of 3 or more are past the end of the list, and the list indexer throws.
			Images = new List<ImageSource>();
			Images.Add(null);
			Images.Add(WiImageHelper.GetImageSource("ProjectTreeImages", global::Dorvolia.Glossary.Dimensioning.TenderReport_Alternative_Short));
			Images.Add(WiImageHelper.GetImageSource("ProjectTreeImages", "Optional"));
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == null)
				return null;
			// A null value or a negative id gives no image.
			var id = (int)value;
			if (id < 0)
				return null;

			return Images[id];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NoBackwardConversionException(this);
		}
	}
}

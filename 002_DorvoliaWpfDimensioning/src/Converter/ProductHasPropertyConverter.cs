/*
 * Decides whether any of a set of products has any of a set of properties, using a dictionary from
 * property id to the ids of the products that have it. A subclass turns that answer into a
 * visibility, with an optional minimum-count check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using WiParts.Contracts;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Wpf.WiSel.Base.Converters;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
	public class ProductHasPropertyToVisibilityConverter : ProductHasPropertyConverter
	{
		public int MinCount { get; set; }

		public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
			{
				return Visibility.Visible;
			}

			if ((bool)base.Convert(values, targetType, parameter, culture) != true)
			{
				return Visibility.Collapsed;
			}

			// MinCount 0 means visible with no further check. With MinCount above 0, only a third
			// binding value is tested; any other value count, or a negative MinCount, leaves the
			// control collapsed.
			var isValid = this.MinCount == 0;

			if (this.MinCount > 0 && values.Length == 3)
			{
				isValid = ((bool?)this.MoreThanXConverter.Convert(values[2], typeof(bool), null, CultureInfo.CurrentCulture)).GetValueOrDefault();
			}

			return isValid ? Visibility.Visible : Visibility.Collapsed;
		}

		private MoreThanxElementsConverter moreThanXConverter;

		private MoreThanxElementsConverter MoreThanXConverter
		{
			get
			{
				// Created on first use with the MinCount in effect at that moment.
				return this.moreThanXConverter ?? (this.moreThanXConverter = new MoreThanxElementsConverter { MinCount = this.MinCount });
			}
		}
	}

	public class ProductHasPropertyConverter : IMultiValueConverter
	{
		public virtual object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Without the dictionary nothing restricts visibility, so the answer is true. With no
			// product ids the answer is false, and with no property ids in the parameter it is
			// true.
			if (!(values[0] is Dictionary<int, int[]> validProductsByProperty))
			{
				return true;
			}

			var productIds = ValueToListOfInts(values[1]);

			if (!productIds.Any())
			{
				return false;
			}

			var propertyIds = ValueToListOfInts(parameter);

			if (!propertyIds.Any())
			{
				return true;
			}

			var result = AnyProductWithAnyGivenProperty(validProductsByProperty, productIds, propertyIds);
			return result;
		}

		private static List<int> ValueToListOfInts(object value)
		{
			// A single nonzero int becomes a one-item list, and an int sequence is copied. Zero or
			// anything else gives an empty list.
			var id = value as int?;
			var ids = new List<int>();
			if (id != null && id != 0)
			{
				ids.Add(id.Value);
			}
			else if (value is IEnumerable<int> enuIds)
			{
				if (enuIds.Any()) ids.AddRange(enuIds);
			}

			return ids;
		}

		private static bool AnyProductWithAnyGivenProperty(Dictionary<int, int[]> validProductsByProperty,
			IEnumerable<int> productIds,
			IEnumerable<int> propertyIds)
		{
			// Example: the dictionary {5: [10, 11]} with products [11] and parameter 5 gives true,
			// while products [12] give false.
			return validProductsByProperty.Any(kvp =>
					propertyIds.Contains(kvp.Key) &&
					productIds.Intersect(kvp.Value).Any());
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NoBackwardConversionException(this);
		}
	}
}

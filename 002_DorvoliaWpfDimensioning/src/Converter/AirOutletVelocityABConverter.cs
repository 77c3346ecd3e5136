/*
 * Passes an outlet velocity through a three-value binding but hides it by returning null when the
 * arrangement count is exactly 1 and the outlet height is positive. Each input is type-checked in
 * order. If the velocity is not a double, the raw first value is returned; if the count or the
 * height is missing or has another type, the velocity is shown unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Common.Contracts.Exceptions;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class AirOutletVelocityABConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            double? airOutletVelocityAB;
            {
                if (values[0] is double)
                {
                    airOutletVelocityAB = (double) values[0];
                }
                else
                {
                    return values[0];
                }
            }

            int? airOutletArrangementABCount;
            {
                if (values[1] is int)
                {
                    airOutletArrangementABCount = (int) values[1];
                }
                else
                {
                    return airOutletVelocityAB;
                }
            }

            double? airOutletHeight;
            {
                if (values[2] is double)
                {
                    airOutletHeight = (double) values[2];
                }
                else
                {
                    return airOutletVelocityAB;
                }
            }

            // Example: a count of 1 with a height of 0.3 gives null, while a count of 2 or a
            // height of 0 gives the velocity.
            return (airOutletArrangementABCount == 1 && airOutletHeight > 0) ? null : airOutletVelocityAB;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }
    }
}

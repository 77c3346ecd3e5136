/*
 * Rounds a decimal to a given number of decimal places (0 to 18) in one of three modes. Normal
 * rounds midpoints away from zero. Floor and Ceiling scale the value by a power of ten, cut it to
 * a whole number and scale it back.
 */
using Dravitia.AVA.Abstracts;
using System;

namespace Dravitia.AVA.Extensions
{
    public static class DecimalRoundingExtensions
    {
        public static decimal WithRounding(this decimal value, int precision, PriceRoundingMode roundingMode)
        {
            if (precision < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(precision), "precision must be between 0 and 18");
            }

            if (precision > 18)
            {
                throw new ArgumentOutOfRangeException(nameof(precision), "precision must be between 0 and 18");
            }

            switch (roundingMode)
            {
                case PriceRoundingMode.Normal:
                    return Math.Round(value, precision, MidpointRounding.AwayFromZero);
                case PriceRoundingMode.Floor:
                    // Floor always moves toward negative infinity. At precision 2, 1.239 becomes
                    // 123.9, then 123, then 1.23, and -1.231 becomes -1.24.
                    var floorFactor = PowerOfTen(precision);
                    return Math.Floor(value * floorFactor) / floorFactor;
                case PriceRoundingMode.Ceiling:
                    var ceilingFactor = PowerOfTen(precision);
                    return Math.Ceiling(value * ceilingFactor) / ceilingFactor;
                default:
                    throw new ArgumentException($"Invalid enum parameter given for {nameof(roundingMode)}", nameof(roundingMode));
            }
        }

        private static ulong PowerOfTen(int precision)
        {
            ulong returnValue = 1;
            // Multiplies 1 by ten once per place, so precision 3 gives 1000 and the upper bound of
            // 18 gives 10^18, which fits in a ulong.
            for (; precision > 0; precision--)
            {
                returnValue *= 10;
            }
            return returnValue;
        }
    }
}

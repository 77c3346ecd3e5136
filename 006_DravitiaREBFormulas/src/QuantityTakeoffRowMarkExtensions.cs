/*
 * Decides for each row mark whether a row counts toward the total quantity; the free-formula
 * reader excludes a calculation when its closing row's mark returns false.
 */
using System;

namespace Dravitia.REB.Formulas
{
    public static class QuantityTakeoffRowMarkExtensions
    {
        /// <summary>
        /// Some marks (such as Titles) don't factor into the total quantity calculation
        /// </summary>
        public static bool RowShouldFactorIntoTotalQuantity(this QuantityTakeoffRowMark mark)
        {
            // TextRow and TemporaryValue are left out, the four other named marks count, and any
            // other value, such as an undefined cast integer, throws.
            switch (mark)
            {
                case QuantityTakeoffRowMark.TextRow:
                case QuantityTakeoffRowMark.TemporaryValue:
                    return false;
                case QuantityTakeoffRowMark.None:
                case QuantityTakeoffRowMark.Subtotal:
                case QuantityTakeoffRowMark.PositionTotal:
                case QuantityTakeoffRowMark.Estimate:
                    return true;
                default:
                    throw new ArgumentException("The given value is no valid enum value", nameof(mark));
            }
        }
    }
}

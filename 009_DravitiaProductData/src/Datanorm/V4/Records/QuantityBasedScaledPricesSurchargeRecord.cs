/*
 * Extends the scaled-prices surcharge, whose own fields end at Order 8, with an integer quantity
 * range at positions 9 and 10. StringBasedScaledPricesSurchargeRecord fills the same positions
 * with text instead.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class QuantityBasedScaledPricesSurchargeRecord : ScaledPricesSurchargeRecord
    {
        private int _amountFrom;
        /// <summary>
        /// Eight-digit width, shared with AmountTo at Order 10. A lower bound such as 250 sets only
        /// this field's flag and leaves AmountTo unset.
        /// </summary>
        [DatanormIntegerValue(Order = 9, MaxLength = 8)]
        public int AmountFrom
        {
            get => _amountFrom;
            set
            {
                _amountFrom = value;
                ShouldSerializeAmountFrom = true;
            }
        }
        public bool ShouldSerializeAmountFrom { get; set; } = false;

        private int _amountTo;
        [DatanormIntegerValue(Order = 10, MaxLength = 8)]
        public int AmountTo
        {
            get => _amountTo;
            set
            {
                _amountTo = value;
                ShouldSerializeAmountTo = true;
            }
        }
        public bool ShouldSerializeAmountTo { get; set; } = false;
    }
}

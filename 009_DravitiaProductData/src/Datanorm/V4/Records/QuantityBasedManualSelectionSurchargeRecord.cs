/*
 * Adds an integer from/to quantity range at positions 9 and 10 to the manual-selection surcharge
 * it extends, each with a ShouldSerialize flag raised by its setter.
 * StringBasedManualSelectionSurchargeRecord fills the same two positions with text instead.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class QuantityBasedManualSelectionSurchargeRecord : ManualSelectionSurchargeRecord
    {
        private int _amountFrom;
        /// <summary>
        /// Eight-digit width, so 99999999 is the largest value it describes. Assigning 0 explicitly
        /// still raises ShouldSerializeAmountFrom.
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

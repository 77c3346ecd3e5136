using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Surcharge for manual selection deaktivated by default
    /// </summary>
    public class QuantityBasedManualSelectionSurchargeRecord : ManualSelectionSurchargeRecord
    {
        /// <summary>
        /// Orders 14 and 15 continue the sequence after the base class's Order 13. Do not reuse a
        /// lower Order here.
        /// </summary>
        private int _amountFrom = default;
        /// <summary>
        /// Start of the amount range to which the surcharge refers
        /// </summary>
        [DatanormIntegerValue(Order = 14, MaxLength = 8)]
        public int AmountFrom
        {
            get
            {
                return _amountFrom;
            }
            set
            {
                _amountFrom = value;
                // The setter does not check that AmountFrom is at most AmountTo.
                ShouldSerializeAmountFrom = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeAmountFrom { get; set; }

        /// <summary>
        /// This is the end of the range and is declared with up to 8 digits.
        /// </summary>
        private int _AmountTo = default;
        /// <summary>
        /// End of the amount range to which the surcharge refers
        /// </summary>
        [DatanormIntegerValue(Order = 15, MaxLength = 8)]
        public int AmountTo
        {
            get
            {
                return _AmountTo;
            }
            set
            {
                _AmountTo = value;
                // The flag is raised on any assignment, including 0.
                ShouldSerializeAmountTo = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeAmountTo { get; set; }
    }
}

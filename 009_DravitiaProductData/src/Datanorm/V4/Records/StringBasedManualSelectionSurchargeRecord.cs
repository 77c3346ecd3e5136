/*
 * A manual-selection surcharge whose from/to range at positions 9 and 10 is free text of up to
 * eight characters, rather than the integers used by QuantityBasedManualSelectionSurchargeRecord.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class StringBasedManualSelectionSurchargeRecord : ManualSelectionSurchargeRecord
    {
        private string _amountFrom;
        [DatanormStringValue(Order = 9, MaxLength = 8)]
        public string AmountFrom
        {
            get => _amountFrom;
            set
            {
                // Any assignment raises the flag, including null or an empty string, so "set" here
                // does not imply non-empty.
                _amountFrom = value;
                ShouldSerializeAmountFrom = true;
            }
        }
        public bool ShouldSerializeAmountFrom { get; set; } = false;

        private string _amountTo;
        [DatanormStringValue(Order = 10, MaxLength = 8)]
        public string AmountTo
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

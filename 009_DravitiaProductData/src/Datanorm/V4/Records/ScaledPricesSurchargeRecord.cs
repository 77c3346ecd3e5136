/*
 * An abstract surcharge tagged with working flag "1". It adds a base enum, a 28-character base
 * description, a price indicator and a percentage or amount at positions 5 to 8. Concrete
 * subclasses append a from/to range at positions 9 and 10, as integers or as strings.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public abstract class ScaledPricesSurchargeRecord : SurchargeRecord
    {
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "1";

        [DatanormEnumValue(Order = 5)]
        public ManualSelectionSurchargeBase ManualSelectionSurchargeBase { get; set; }

        private string _baseDescription;
        [DatanormStringValue(Order = 6, MaxLength = 28)]
        public string BaseDescription
        {
            get => _baseDescription;
            set
            {
                _baseDescription = value;
                ShouldSerializeBaseDescription = true;
            }
        }
        public bool ShouldSerializeBaseDescription { get; set; } = false;

        [DatanormEnumValue(Order = 7)]
        public PriceIndicator PriceIndicator { get; set; }

        private decimal _percentOrAmount;
        /// <summary>
        /// Six digits before and two after the decimal point; whether the value means a percentage
        /// or an amount is not recorded in this class.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal PercentOrAmount
        {
            get => _percentOrAmount;
            set
            {
                _percentOrAmount = value;
                ShouldSerializePercentOrAmount = true;
            }
        }
        public bool ShouldSerializePercentOrAmount { get; set; } = false;
    }
}

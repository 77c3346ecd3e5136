/*
 * Adds the manual-selection surcharge fields at Orders 4 to 8 on top of SurchargeRecord. These are
 * a fixed working flag, the surcharge base and its description, the surcharge type, and a percent
 * or amount value.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public abstract class ManualSelectionSurchargeRecord : SurchargeRecord
    {
        private string _baseDescription;
        private decimal _percentOrAmount;

        /// <summary>
        /// Overrides the base WorkingFlag with the constant "2", so every manual-selection
        /// surcharge record returns that value, including the date-based subclass.
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag
        {
            get { return "2"; }
        }

        [DatanormEnumValue(Order = 5)]
        public ManualSelectionSurchargeBase ManualSelectionSurchargeBase { get; set; }

        [DatanormStringValue(Order = 6, MaxLength = 28)]
        public string BaseDescription
        {
            get { return _baseDescription; }
            set
            {
                _baseDescription = value;
                ShouldSerializeBaseDescription = true;
            }
        }
        public bool ShouldSerializeBaseDescription { get; set; }

        [DatanormEnumValue(Order = 7)]
        public SurchargeType SurchargeType { get; set; }

        /// <summary>
        /// Six integer and two fractional digits allow magnitudes up to 999999.99.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal PercentOrAmount
        {
            get { return _percentOrAmount; }
            set
            {
                _percentOrAmount = value;
                ShouldSerializePercentOrAmount = true;
            }
        }
        public bool ShouldSerializePercentOrAmount { get; set; }
    }
}

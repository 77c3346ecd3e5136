/*
 * A surcharge variant tagged with working flag "5" that carries a free-text description of up to
 * 40 characters, a surcharge type and a percentage or amount at positions 5 to 7.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class SpecialSurchargeRecord : SurchargeRecord
    {
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "5";

        private string _description;
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                ShouldSerializeDescription = true;
            }
        }
        public bool ShouldSerializeDescription { get; set; } = false;

        [DatanormEnumValue(Order = 6)]
        public SurchargeType SurchargeType { get; set; }

        private decimal _percentOrAmount;
        /// <summary>
        /// Six digits before and two after the decimal point, e.g. 3.75.
        /// </summary>
        [DatanormDecimalValue(Order = 7, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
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

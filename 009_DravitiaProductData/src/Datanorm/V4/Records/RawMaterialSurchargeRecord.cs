/*
 * A surcharge variant tagged with working flag "3". It pairs a raw material with a surcharge type
 * and a percentage or amount, then adds a daily price range and a kilogram conversion factor at
 * positions 5 to 10. Positions 0 to 4 are shared with the other SurchargeRecord subclasses.
 * Assigning any non-enum property raises its ShouldSerialize flag, including an assignment of
 * zero.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class RawMaterialSurchargeRecord : SurchargeRecord
    {
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "3";

        [DatanormEnumValue(Order = 5)]
        public RawMaterial RawMaterial { get; set; }

        [DatanormEnumValue(Order = 6)]
        public SurchargeType SurchargeType { get; set; }

        private decimal _percentOrAmount;
        /// <summary>
        /// Up to six integer and two fractional digits, e.g. 12.5 stored as twelve and a half.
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

        private int _rawMaterialDailyPriceFrom;
        /// <summary>
        /// The from and to bounds are independent six-digit integers, each with its own flag. One
        /// bound can therefore be set while the other stays unset.
        /// </summary>
        [DatanormIntegerValue(Order = 8, MaxLength = 6)]
        public int RawMaterialDailyPriceFrom
        {
            get => _rawMaterialDailyPriceFrom;
            set
            {
                _rawMaterialDailyPriceFrom = value;
                ShouldSerializeRawMaterialDailyPriceFrom = true;
            }
        }
        public bool ShouldSerializeRawMaterialDailyPriceFrom { get; set; } = false;

        private int _rawMaterialDailyPriceTo;
        [DatanormIntegerValue(Order = 9, MaxLength = 6)]
        public int RawMaterialDailyPriceTo
        {
            get => _rawMaterialDailyPriceTo;
            set
            {
                _rawMaterialDailyPriceTo = value;
                ShouldSerializeRawMaterialDailyPriceTo = true;
            }
        }
        public bool ShouldSerializeRawMaterialDailyPriceTo { get; set; } = false;

        private decimal _conversionFactorToKg;
        /// <summary>
        /// Three digits before and three after the decimal point, the same width as the conversion
        /// factors in RawMaterialGermanySurchargeRecord.
        /// </summary>
        [DatanormDecimalValue(Order = 10, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToKg
        {
            get => _conversionFactorToKg;
            set
            {
                _conversionFactorToKg = value;
                ShouldSerializeConversionFactorToKg = true;
            }
        }
        public bool ShouldSerializeConversionFactorToKg { get; set; } = false;
    }
}

using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Surcharge on a raw material
    /// </summary>
    public class RawMaterialSurchargeRecord : SurchargeRecord
    {
        /// <summary>
        /// Working flag
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "2";

        /// <summary>
        /// Raw material
        /// </summary>
        [DatanormEnumValue(Order = 5)]
        public Common.Enums.RawMaterial RawMaterial { get; set; }

        /// <summary>
        /// Type of surcharge
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public SurchargeType SurchargeType { get; set; }

        /// <summary>
        /// Mark for surcharge or discount with fixed length
        /// </summary>
        [DatanormEnumValue(Order = 7)]
        public SurchargeOrDiscountMark SurchargeOrDiscountMark { get; set; }

        /// <summary>
        /// Price type of the surcharge
        /// </summary>
        [DatanormEnumValue(Order = 8)]
        public SurchargePriceType SurchargePriceType { get; set; }

        /// <summary>
        /// Field positions are shifted by the extra enums at Orders 5 to 8, so PriceUnit sits at
        /// Order 9 here.
        /// </summary>
        private int _priceUnit = default;
        /// <summary>
        /// Quantity of the article to which the surcharge refers
        /// </summary>
        [DatanormIntegerValue(Order = 9, MaxLength = 6)]
        public int PriceUnit
        {
            get
            {
                return _priceUnit;
            }
            set
            {
                _priceUnit = value;
                // The flag is raised on any assignment. The declared maximum of 6 digits is not
                // enforced.
                ShouldSerializePriceUnit = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePriceUnit { get; set; }

        /// <summary>
        /// The attribute declares 8 digits before and 2 after the comma.
        /// </summary>
        private decimal _percentOrAmount = default;
        /// <summary>
        /// Surcharge in % or as price
        /// </summary>
        [DatanormDecimalValue(Order = 10, DigitsBeforeComma = 8, DigitsAfterComma = 2)]
        public decimal PercentOrAmount
        {
            get
            {
                return _percentOrAmount;
            }
            set
            {
                _percentOrAmount = value;
                // Assigning 0 still flags the field.
                ShouldSerializePercentOrAmount = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePercentOrAmount { get; set; }

        /// <summary>
        /// This is the start of the price range, declared with 6 digits before and 2 after the
        /// comma.
        /// </summary>
        private decimal _RawMaterialDailyPriceFrom = default;
        /// <summary>
        /// Start value of the raw material daily price range to which the surcharge or discount refers
        /// </summary>
        [DatanormDecimalValue(Order = 11, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal RawMaterialDailyPriceFrom
        {
            get
            {
                return _RawMaterialDailyPriceFrom;
            }
            set
            {
                _RawMaterialDailyPriceFrom = value;
                // The setter does not compare the value with RawMaterialDailyPriceTo.
                ShouldSerializeRawMaterialDailyPriceFrom = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeRawMaterialDailyPriceFrom { get; set; }

        /// <summary>
        /// This is the end of the price range, with the same declared shape as the start.
        /// </summary>
        private decimal _RawMaterialDailyPriceTo = default;
        /// <summary>
        /// End value of the raw material daily price range to which the surcharge or discount refers
        /// </summary>
        [DatanormDecimalValue(Order = 12, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal RawMaterialDailyPriceTo
        {
            get
            {
                return _RawMaterialDailyPriceTo;
            }
            set
            {
                _RawMaterialDailyPriceTo = value;
                // The flag is raised on any assignment.
                ShouldSerializeRawMaterialDailyPriceTo = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeRawMaterialDailyPriceTo { get; set; }

        /// <summary>
        /// The attribute declares 3 digits before and 3 after the comma.
        /// </summary>
        private decimal _ConversionFactorToKg = default;
        /// <summary>
        /// Factor to convert the raw material daily price from the measurement unit in the article reference to €/kg
        /// </summary>
        [DatanormDecimalValue(Order = 13, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToKg
        {
            get
            {
                return _ConversionFactorToKg;
            }
            set
            {
                _ConversionFactorToKg = value;
                // The flag is raised on any assignment.
                ShouldSerializeConversionFactorToKg = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeConversionFactorToKg { get; set; }

        /// <summary>
        /// The attribute declares 6 digits before and 2 after the comma.
        /// </summary>
        private decimal _RawMaterialWeight = default;
        /// <summary>
        /// Weight of raw material portion in relation to quantity or price unit of the article for a surcharge/discount
        /// </summary>
        [DatanormDecimalValue(Order = 14, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal RawMaterialWeight
        {
            get
            {
                return _RawMaterialWeight;
            }
            set
            {
                _RawMaterialWeight = value;
                // The flag is raised on any assignment, including 0.
                ShouldSerializeRawMaterialWeight = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeRawMaterialWeight { get; set; }

        /// <summary>
        /// Unlike the other factors, this one declares 6 digits after the comma. For example,
        /// 0.000125 fits that shape.
        /// </summary>
        private decimal _ConversionFactorToUnit = default;
        /// <summary>
        /// Factor indicating by which measurement unit (weight) the price unit or quantity unit is adjusted to the measurement unit (weight) of the article
        /// </summary>
        [DatanormDecimalValue(Order = 15, DigitsBeforeComma = 3, DigitsAfterComma = 6)]
        public decimal ConversionFactorToUnit
        {
            get
            {
                return _ConversionFactorToUnit;
            }
            set
            {
                _ConversionFactorToUnit = value;
                // The flag is raised on any assignment.
                ShouldSerializeConversionFactorToUnit = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeConversionFactorToUnit { get; set; }
    }
}

using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Surcharge based on a daily raw material price for Germany
    /// </summary>
    public class RawMaterialGermanySurchargeRecord : SurchargeRecord
    {
        /// <summary>
        /// Working flag
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "3";

        /// <summary>
        /// Designation of the raw material
        /// </summary>
        [DatanormEnumValue(Order = 5)]
        public Common.Enums.RawMaterial RawMaterial { get; set; }

        /// <summary>
        /// Price type of the surcharge
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public SurchargePriceType SurchargePriceType { get; set; }

        /// <summary>
        /// This record's field positions differ from the manual surcharge: PriceUnit is at Order 7
        /// here.
        /// </summary>
        private int _priceUnit = default;
        /// <summary>
        /// Quantity of the article to which the surcharge refers
        /// </summary>
        [DatanormIntegerValue(Order = 7, MaxLength = 6)]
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
                // checked here.
                ShouldSerializePriceUnit = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePriceUnit { get; set; }

        /// <summary>
        /// The attribute declares 6 digits before and 2 after the comma. For example, 250.00 fits
        /// that shape.
        /// </summary>
        private decimal _includedBase = default;
        /// <summary>
        /// Surcharges and discounts are commonly included in the quotation prices. To avoid a doubling of surcharges and discounts, the surcharge included in the price must be marked at this place
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal IncludedBase
        {
            get
            {
                return _includedBase;
            }
            set
            {
                _includedBase = value;
                // Assigning 0 still marks the value as present.
                ShouldSerializeIncludedBase = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeIncludedBase { get; set; }

        /// <summary>
        /// The attribute declares 3 digits before and 3 after the comma. For example, 1.000 fits
        /// that shape, but a fourth fractional digit does not.
        /// </summary>
        private decimal _ConversionFactorToPricePerKg = default;
        /// <summary>
        /// Factor to convert the raw material daily price from €/kg to €/KGM
        /// </summary>
        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToPricePerKg
        {
            get
            {
                return _ConversionFactorToPricePerKg;
            }
            set
            {
                _ConversionFactorToPricePerKg = value;
                // The flag is raised on any assignment.
                ShouldSerializeConversionFactorToPricePerKg = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeConversionFactorToPricePerKg { get; set; }

        /// <summary>
        /// The attribute declares 6 digits before and 2 after the comma.
        /// </summary>
        private decimal _WeightOfRawMaterialInArticle = default;
        /// <summary>
        /// Total net weight of raw material in the article
        /// </summary>
        [DatanormDecimalValue(Order = 10, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal WeightOfRawMaterialInArticle
        {
            get
            {
                return _WeightOfRawMaterialInArticle;
            }
            set
            {
                _WeightOfRawMaterialInArticle = value;
                // The flag is raised on any assignment, including 0.
                ShouldSerializeWeightOfRawMaterialInArticle = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeWeightOfRawMaterialInArticle { get; set; }

        /// <summary>
        /// The attribute declares 3 digits before and 3 after the comma, the same shape as
        /// ConversionFactorToPricePerKg.
        /// </summary>
        private decimal _ConversionFactorToPriceUnit = default;
        /// <summary>
        /// Factor indicating by which measurement unit (weight) the price unit is adjusted to the measurement unit (weight) of the article
        /// </summary>
        [DatanormDecimalValue(Order = 11, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToPriceUnit
        {
            get
            {
                return _ConversionFactorToPriceUnit;
            }
            set
            {
                _ConversionFactorToPriceUnit = value;
                // The flag is raised on any assignment.
                ShouldSerializeConversionFactorToPriceUnit = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeConversionFactorToPriceUnit { get; set; }
    }
}

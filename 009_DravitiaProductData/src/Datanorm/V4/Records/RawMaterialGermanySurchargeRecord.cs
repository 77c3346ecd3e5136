/*
 * A surcharge variant marked by the constant working flag "4" at position 4. It carries a
 * raw-material enum, then a base quantity, a weight and two conversion factors at positions 6 to
 * 9. Record type, text processing flag, article number and set number at positions 0 to 3 come
 * from SurchargeRecord. Every non-enum field raises its own ShouldSerialize flag when assigned,
 * even when the value is zero.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class RawMaterialGermanySurchargeRecord : SurchargeRecord
    {
        /// <summary>
        /// This fixed value is what separates the subtype from the scaled-price, raw-material and
        /// special variants, which use "1", "3" and "5".
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "4";

        [DatanormEnumValue(Order = 5)]
        public RawMaterial RawMaterial { get; set; }

        private int _includedBase;
        /// <summary>
        /// An integer of at most six digits, so 999999 is the upper bound the width describes.
        /// </summary>
        [DatanormIntegerValue(Order = 6, MaxLength = 6)]
        public int IncludedBase
        {
            get => _includedBase;
            set
            {
                _includedBase = value;
                ShouldSerializeIncludedBase = true;
            }
        }
        public bool ShouldSerializeIncludedBase { get; set; } = false;

        private decimal _conversionFactorToPricePerKg;
        /// <summary>
        /// Three digits before and three after the decimal point; 1.25 fits, and 999.999 is the
        /// widest value.
        /// </summary>
        [DatanormDecimalValue(Order = 7, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToPricePerKg
        {
            get => _conversionFactorToPricePerKg;
            set
            {
                _conversionFactorToPricePerKg = value;
                ShouldSerializeConversionFactorToPricePerKg = true;
            }
        }
        public bool ShouldSerializeConversionFactorToPricePerKg { get; set; } = false;

        private decimal _weight;
        /// <summary>
        /// Four digits before and two after the decimal point, so the widest weight is 9999.99.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 4, DigitsAfterComma = 2)]
        public decimal Weight
        {
            get => _weight;
            set
            {
                _weight = value;
                ShouldSerializeWeight = true;
            }
        }
        public bool ShouldSerializeWeight { get; set; } = false;

        private decimal _conversionFactorToPriceUnit;
        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 3, DigitsAfterComma = 3)]
        public decimal ConversionFactorToPriceUnit
        {
            get => _conversionFactorToPriceUnit;
            set
            {
                _conversionFactorToPriceUnit = value;
                ShouldSerializeConversionFactorToPriceUnit = true;
            }
        }
        public bool ShouldSerializeConversionFactorToPriceUnit { get; set; } = false;
    }
}

/*
 * Models a VAT-rate service record: the inherited record type and processing flag, the constant
 * indicator "MWST-1" at order 2, and a decimal rate at order 3 with three digits before and two
 * after the comma.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// VAT rate
    /// </summary>
    public class VatServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "MWST-1";

        private decimal _vatRate = default;
        /// <summary>
        /// VAT rate
        /// </summary>
        [DatanormDecimalValue(Order = 3, DigitsBeforeComma = 3, DigitsAfterComma = 2)]
        public decimal VatRate
        {
            get
            {
                return _vatRate;
            }
            set
            {
                _vatRate = value;
                // Assigning any value, zero included, marks the rate for serialization, so a
                // deliberate 0 is told apart from the unset default.
                ShouldSerializeVatRate = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeVatRate { get; set; }
    }
}

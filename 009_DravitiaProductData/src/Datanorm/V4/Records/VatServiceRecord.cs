/*
 * A service record with indicator "MWST-1" that carries one VAT rate at position 3.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class VatServiceRecord : ServiceRecord
    {
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "MWST-1";

        private decimal _vatRate;
        /// <summary>
        /// Three digits before and two after the decimal point, so 12.5 fits and 999.99 is the
        /// widest value.
        /// </summary>
        [DatanormDecimalValue(Order = 3, DigitsBeforeComma = 3, DigitsAfterComma = 2)]
        public decimal VatRate
        {
            get => _vatRate;
            set
            {
                _vatRate = value;
                ShouldSerializeVatRate = true;
            }
        }
        public bool ShouldSerializeVatRate { get; set; } = false;
    }
}

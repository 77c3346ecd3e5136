using System;
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// Invoice totals record; every amount is a fixed-point decimal with two digits after the
    /// comma, so 1234.5 fills its field as 123450 within the given width.
    /// </summary>
    public class UglInvoiceDataRecord : UglRecordBase
    {
        /// <summary>
        /// Tagged as InvoiceData; amounts here are totals, not per-position values.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.InvoiceData;

        /// <summary>
        /// Invoice number
        /// Length: 10
        /// </summary>
        [UglStringValue(Order = 1, Length = 10)]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Invoice Type
        /// Length: 2
        /// </summary>
        [UglEnumValue(Order = 2, Length = 2)]
        public UglInvoiceType InvoiceType { get; set; }
        
        /// <summary>
        /// Invoice Date
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 3, Length = 8)]
        public DateTime InvoiceDate { get; set; }
        
        /// <summary>
        /// Length: 3
        /// </summary>
        [UglStringValue(Order = 4, Length = 3)]
        public string CurrencyIdentifier { get; set; }

        /// <summary>
        /// Invoice Total Gross
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 5, Length = 11, DigitsAfterComma = 2)]
        public decimal InvoiceTotalGross { get; set; }

        /// <summary>
        /// Total Tax Amount
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 6, Length = 11, DigitsAfterComma = 2)]
        public decimal TotalTaxAmount { get; set; }

        /// <summary>
        /// Tax Rate
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 7, Length = 5, DigitsAfterComma = 2)]
        public decimal TaxRate { get; set; }

        /// <summary>
        /// Invoice Total Net
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 8, Length = 11, DigitsAfterComma = 2)]
        public decimal TotalNetAmount { get; set; }

        /// <summary>
        /// Discount Amount 1
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 9, Length = 11, DigitsAfterComma = 2)]
        public decimal DiscountAmount01 { get; set; }

        /// <summary>
        /// Discount Percentage 1
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 10, Length = 5, DigitsAfterComma = 2)]
        public decimal DiscountPercentage01 { get; set; }

        /// <summary>
        /// Discount Date 1
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 11, Length = 8)]
        public DateTime DiscountDate01 { get; set; }

        /// <summary>
        /// Discount Amount 2
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 12, Length = 11, DigitsAfterComma = 2)]
        public decimal DiscountAmount02 { get; set; }

        /// <summary>
        /// Discount Percentage 2
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 13, Length = 5, DigitsAfterComma = 2)]
        public decimal DiscountPercentage02 { get; set; }

        /// <summary>
        /// Discount Date 2
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 14, Length = 8)]
        public DateTime DiscountDate02 { get; set; }

        /// <summary>
        /// Payment Due Date
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 15, Length = 8)]
        public DateTime PayUntil { get; set; }

        /// <summary>
        /// Discountable Amount
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 16, Length = 11, DigitsAfterComma = 2)]
        public decimal DiscountableAmount { get; set; }
    }
}

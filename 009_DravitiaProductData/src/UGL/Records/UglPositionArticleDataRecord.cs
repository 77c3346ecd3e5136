using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// One article position; ItemNumberClient and ItemNumberVendor link surcharge and text records
    /// to this position by the same numbers.
    /// </summary>
    public class UglPositionArticleDataRecord : UglRecordBase
    {
        /// <summary>
        /// PositionArticleData tag; surcharges and texts use other tags but share the item numbers.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.PositionArticleData;

        /// <summary>
        /// Client Sequence Number
        /// Length: 10
        /// </summary>
        [UglDecimalValue(Order = 1, Length = 10, DigitsAfterComma = 0)]
        public decimal ItemNumberClient { get; set; }

        /// <summary>
        /// Vendor Sequence Number
        /// Length: 10
        /// </summary>
        [UglDecimalValue(Order = 2, Length = 10, DigitsAfterComma = 0)]
        public decimal ItemNumberVendor { get; set; }

        /// <summary>
        /// Article Number
        /// Length: 15
        /// </summary>
        [UglStringValue(Order = 3, Length = 15)]
        public string ArticleNumber { get; set; }

        /// <summary>
        /// Quantity
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 4, Length = 11, DigitsAfterComma = 3)]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Article Description 1
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 5, Length = 40)]
        public string Description01 { get; set; }

        /// <summary>
        /// Article Description 2
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 6, Length = 40)]
        public string Description02 { get; set; }

        /// <summary>
        /// Gross Unit Price
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 7, Length = 11, DigitsAfterComma = 2)]
        public decimal GrossUnitPrice { get; set; }

        /// <summary>
        /// Price Unit
        /// Length: 1
        /// </summary>
        [UglEnumValue(Order = 8, Length = 1)]
        public UglPriceUnit PriceUnit { get; set; }

        /// <summary>
        /// Total Position Price
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 9, Length = 11, DigitsAfterComma = 2)]
        public decimal TotalPriceNet { get; set; }

        /// <summary>
        /// Position Discount 1
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 10, Length = 5, DigitsAfterComma = 2)]
        public decimal Discount01 { get; set; }

        /// <summary>
        /// Position Discount 2
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 11, Length = 5, DigitsAfterComma = 2)]
        public decimal Discount02 { get; set; }

        /// <summary>
        /// Length: 18
        /// </summary>
        [UglStringValue(Order = 12, Length = 18)]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Is Alternative Position
        /// Length: 1
        /// </summary>
        [UglBoolValue(Order = 13, Length = 1, TrueValue = "A", FalseValue = " ")]
        public bool? IsAlternativePosition { get; set; }

        /// <summary>
        /// Position Type
        /// Length: 1
        /// </summary>
        [UglEnumValue(Order = 14, Length = 1)]
        public UglPositionType PositionType { get; set; }

        /// <summary>
        /// Technical Confirmation required
        /// J = Ja
        /// N = Nein
        /// Length: 1
        /// </summary>
        [UglBoolValue(Order = 15, Length = 1, TrueValue = "J", FalseValue = "N")]
        public bool? TechnicalConfirmationRequired { get; set; }

        /// <summary>
        /// Unit Tag
        /// Length: 3
        /// </summary>
        [UglStringValue(Order = 16, Length = 3)]
        public string UnitTag { get; set; }

        /// <summary>
        /// Price Type
        /// Length: 1
        /// </summary>
        [UglEnumValue(Order = 17, Length = 1)]
        public UglPriceType PriceType { get; set; }

        /// <summary>
        /// Availability Type
        /// Length: 1
        /// </summary>
        [UglEnumValue(Order = 18, Length = 1)]
        public UglAvailabilityType AvailabilityType { get; set; }

        /// <summary>
        /// Tax Rate
        /// Length: 5
        /// </summary>
        [UglDecimalValue(Order = 19, Length = 5, DigitsAfterComma = 2)]
        public decimal TaxRate { get; set; }

        /// <summary>
        /// Is Negative
        /// - = negative
        /// " " = positive
        /// Length: 1
        /// </summary>
        [UglBoolValue(Order = 20, Length = 1, TrueValue = "-", FalseValue = " ")]
        public bool? IsNegative { get; set; }
    }
}

using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// Free-text record of up to three 40-character lines, tied to a position by its item numbers.
    /// </summary>
    public class UglTextRecord : UglRecordBase
    {
        /// <summary>
        /// Tagged OptionalText; longer text is spread over several records.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.OptionalText;

        /// <summary>
        /// Item Number Client
        /// Length: 10
        /// </summary>
        [UglDecimalValue(Order = 1, Length = 10, DigitsAfterComma = 0)]
        public decimal ItemNumberClient { get; set; }

        /// <summary>
        /// Item Number Vendor
        /// Length: 10
        /// </summary>
        [UglDecimalValue(Order = 2, Length = 10, DigitsAfterComma = 0)]
        public decimal ItemNumberVendor { get; set; }

        /// <summary>
        /// Text Line 1
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 3, Length = 40)]
        public string Text01 { get; set; }

        /// <summary>
        /// Text Line 2
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 4, Length = 40)]
        public string Text02 { get; set; }

        /// <summary>
        /// Text Line 3
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 5, Length = 40)]
        public string Text03 { get; set; }

        /// <summary>
        /// Item Number
        /// Length: 18
        /// </summary>
        [UglStringValue(Order = 6, Length = 18)]
        public string ItemNumber { get; set; }
    }
}

using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// Surcharge attached to a position via ItemNumberClient and ItemNumberVendor; the two-digit
    /// surcharge type selects the kind of charge.
    /// </summary>
    public class UglPositionSurchargeRecord : UglRecordBase
    {
        /// <summary>
        /// Tagged PositionSurcharge so it is not read as a position of its own.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.PositionSurcharge;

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
        /// Surcharge Type
        /// Length: 2
        /// </summary>
        [UglEnumValue(Order = 3, Length = 2)]
        public UglSurchargeType SurchargeType { get; set; }

        /// <summary>
        /// Surcharge Description
        /// Length: 80
        /// </summary>
        [UglStringValue(Order = 4, Length = 80)]
        public string SurchargeDescription { get; set; }

        /// <summary>
        /// DeliveryInvitationIdentifier
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 5, Length = 11, DigitsAfterComma = 0)]
        public decimal DelIdentifier { get; set; }

        /// <summary>
        /// Total Surcharge Price
        /// Length: 11
        /// </summary>
        [UglDecimalValue(Order = 6, Length = 11, DigitsAfterComma = 2)]
        public decimal PositionTotalPriceNet { get; set; }
    }
}

using System;
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// Order header record; field Order values run 1 to 14 without gaps and fix the column sequence
    /// after the record type at Order 0.
    /// </summary>
    public class UglHeaderRecord : UglRecordBase
    {
        /// <summary>
        /// Header records carry HeaderData, so readers can tell them apart from position and
        /// address records by the first three characters.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.HeaderData;

        /// <summary>
        /// Customer Identifier
        /// Length: 10
        /// </summary>
        [UglStringValue(Order = 1, Length = 10)]
        public string CustomerIdentifier { get; set; }

        /// <summary>
        /// Vendor Identifier
        /// Length: 10
        /// </summary>
        [UglStringValue(Order = 2, Length = 10)]
        public string VendorIdentifier { get; set; }

        /// <summary>
        /// Delivery Inquiry Type
        /// Length: 2
        /// </summary>
        [UglEnumValue(Order = 3, Length = 2)]
        public UglInquiryType InquiryType { get; set; }

        /// <summary>
        /// Inquiry Identifier
        /// Length: 15
        /// </summary>
        [UglStringValue(Order = 4, Length = 15)]
        public string InquiryIdentifier { get; set; }

        /// <summary>
        /// Text concerning inquiry.
        /// Length: 50
        /// </summary>
        [UglStringValue(Order = 5, Length = 50)]
        public string Text { get; set; }

        /// <summary>
        /// Transaction Identifier
        /// Length: 15
        /// </summary>
        [UglStringValue(Order = 6, Length = 15)]
        public string TransactionIdentifier { get; set; }

        /// <summary>
        /// Delivery Date
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 7, Length = 8)]
        public DateTime RequestedDeliveryDate { get; set; }

        /// <summary>
        /// Currency Identifier
        /// Length: 3
        /// </summary>
        [UglStringValue(Order = 8, Length = 3)]
        public string CurrencyIdentifier { get; set; }

        /// <summary>
        /// UGL Version
        /// Length: 5
        /// </summary>
        [UglStringValue(Order = 9, Length = 5)]
        public string UglVersion { get; set; }

        /// <summary>
        /// Created By
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 10, Length = 40)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Creation Date
        /// Length: 8
        /// </summary>
        [UglDateValue(Order = 11, Length = 8)]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Contact Client
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 12, Length = 40)]
        public string ContactClient { get; set; }

        /// <summary>
        /// Complete Delivery
        /// J = j, All articles have to be delivered at once or not at all.
        /// " " = -
        /// Length: 1
        /// </summary>
        [UglBoolValue(Order = 13, Length = 1, TrueValue = "J", FalseValue = " ")]
        public bool? CompleteDelivery { get; set; }

        /// <summary>
        /// Client commision: contact, commercial commision (x1 x2)
        /// Length: 10
        /// </summary>
        [UglStringValue(Order = 14, Length = 10)]
        public string ClientCommission { get; set; }
    }
}

/*
 * Describes the end record as four remark fields of up to 40 characters each, placed by their
 * Order values 1 to 4 after the record type at Order 0 from the base class.
 */
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    public class UglEndRecord : UglRecordBase
    {
        /// <summary>
        /// Fixed to EndRecord, so every instance reports the same record type.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.EndRecord;

        /// <summary>
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 1, Length = 40)]
        public string Remarks01 { get; set; }

        /// <summary>
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 2, Length = 40)]
        public string Remarks02 { get; set; }

        /// <summary>
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 3, Length = 40)]
        public string Remarks03 { get; set; }

        /// <summary>
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 4, Length = 40)]
        public string Remarks04 { get; set; }
    }
}

using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    /// <summary>
    /// Alternate delivery address record; fields are written in ascending Order, each padded or cut
    /// to its Length, so the line spans 341 characters after the record type.
    /// </summary>
    public class UglDifferentAddressRecord : UglRecordBase
    {
        /// <summary>
        /// Fixed to DifferentAddress; the record type is derived from the class rather than stored,
        /// so it cannot disagree with the field layout.
        /// </summary>
        public override UglRecordType RecordType => UglRecordType.DifferentAddress;

        /// <summary>
        /// Name 1
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 1, Length = 30)]
        public string Name01 { get; set; }

        /// <summary>
        /// Name 2
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 2, Length = 30)]
        public string Name02 { get; set; }

        /// <summary>
        /// Name 3
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 3, Length = 30)]
        public string Name03 { get; set; }

        /// <summary>
        /// Street
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 4, Length = 30)]
        public string Street { get; set; }

        /// <summary>
        /// Country Code ISO
        /// Length: 3
        /// </summary>
        [UglStringValue(Order = 5, Length = 3)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Zip Code
        /// Length: 6
        /// </summary>
        [UglStringValue(Order = 6, Length = 6)]
        public string ZipCode { get; set; }

        /// <summary>
        /// City
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 7, Length = 30)]
        public string City { get; set; }

        /// <summary>
        /// GPS Coordinates, format is identified by the corresponding GPS Coordinates Format field.
        /// GPS Decimal (decimal, -> System.Double): e. v. 3.2 br: das ist ein positiver Wert, 
        /// null engineering: optional
        /// Format: 99.999999999
        /// 
        /// GPS Minutes (deg, min.sec, -> String): e. v. E003.25.39 nord: das ist ein positiver 
        /// Wert, null engineering: optional
        /// Zeichen 1 = [N;S] Zeichen 2-4 = [000-180]
        /// Zeichen 5 = [.]
        /// Zeichen 6-7 = [00-59]
        /// Zeichen 8 = [.]
        /// Zeichen 9-10 = [00-59]
        /// Zeichen 11 = [.]
        /// Zeichen 12-13 = [00-99]
        /// (entfällt, wenn es keine Sekundenangaben gibt) Zeichen 14-16 = [000-999] 
        /// (entfällt, wenn keine Millisekundenangaben gibt)
        /// Length: 40
        /// </summary>
        [UglStringValue(Order = 8, Length = 40)]
        public string GpsCoordinates { get; set; }

        /// <summary>
        /// GPS Coordinates Format
        /// Length: 12
        /// </summary>
        [UglStringValue(Order = 9, Length = 12)]
        public string GpsCoordinatesFormat { get; set; }

        /// <summary>
        /// Contact Phone Number
        /// Length: 30
        /// </summary>
        [UglStringValue(Order = 10, Length = 30)]
        public string Phone { get; set; }

        /// <summary>
        /// Delivery Contact Person
        /// Length: 50
        /// </summary>
        [UglStringValue(Order = 11, Length = 50)]
        public string DeliveryContactPerson { get; set; }

        /// <summary>
        /// Delivery Remarks
        /// Length: 50
        /// </summary>
        [UglStringValue(Order = 12, Length = 50)]
        public string Remarks { get; set; }
    }
}

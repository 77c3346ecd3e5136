/*
 * An abstract base for service records: position 0 is fixed to the service record type, position 1
 * holds the text processing flag, and each subclass supplies a constant Indicator at position 2
 * followed by its own data.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public abstract class ServiceRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ServiceRecord;

        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        [DatanormConstantValue(Order = 2)]
        public abstract string Indicator { get; }
    }
}

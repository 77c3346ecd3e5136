using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Abstract service record
    /// </summary>
    public abstract class ServiceRecord : RecordBase
    {
        /// <summary>
        /// Record type
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => Common.Enums.RecordType.ServiceRecord;

        /// <summary>
        /// Processing flag
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        /// <summary>
        /// Identifier
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public abstract string Indicator { get; }
    }
}

/*
 * Describes one control record as an ordered field list. Attributes tag each property with its
 * field kind and an Order index from 0 to 3. The customer identifier's setter raises a flag that
 * records whether it was assigned.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class ControlRecord : RecordBase
    {
        private string _customerIdentifier;

        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ControlRecord;

        [DatanormConstantValue(Order = 1)]
        public string Dummy
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 2, MaxLength = 10)]
        public string CustomerIdentifier
        {
            get { return _customerIdentifier; }
            set
            {
                _customerIdentifier = value;
                ShouldSerializeCustomerIdentifier = true;
            }
        }
        /// <summary>
        /// The CustomerIdentifier setter sets this true, and it is false on a new record, so
        /// assigning null still marks the identifier as set.
        /// </summary>
        public bool ShouldSerializeCustomerIdentifier { get; set; }

        [DatanormEnumValue(Order = 3)]
        public CustomerPriceIndicator CustomerPriceIndicator { get; set; }
    }
}

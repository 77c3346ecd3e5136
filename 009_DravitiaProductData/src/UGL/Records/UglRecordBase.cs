/*
 * Gives every record a three-character record type at Order 0, which each derived record fixes by
 * overriding.
 */
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Enums;

namespace Dravitia.ProductData.UGL.Records
{
    public abstract class UglRecordBase
    {
        /// <summary>
        /// 050, 051, ...
        /// Length: 3 
        /// </summary>
        [UglEnumValue(Order = 0, Length = 3)]
        public abstract UglRecordType RecordType { get; }
    }
}

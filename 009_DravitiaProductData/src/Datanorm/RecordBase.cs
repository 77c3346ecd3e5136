using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// Used to guarantee parsing and assignment of record types
    /// </summary>
    public abstract class RecordBase
    {
        /// <summary>
        /// Each concrete record must report its own fixed type.
        /// </summary>
        public abstract RecordType RecordType { get; }
    }
}

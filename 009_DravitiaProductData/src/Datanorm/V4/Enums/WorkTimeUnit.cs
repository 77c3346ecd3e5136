/*
 * Maps "1" to units of work and "2" to time in minutes. Unknown is the default and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum WorkTimeUnit
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        UnitOfWork,
        [EnumMapping(Value = "2")]
        TimeInMinutes
    }
}

/*
 * Maps "1" to units of work, "2" to minutes and "3" to hours. This is one code more than the V4
 * WorkTimeUnit has.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ArbaFlag02
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        UnitOfWork,
        [EnumMapping(Value = "2")]
        TimeInMinutes,
        [EnumMapping(Value = "3")]
        WorkingTimeInHours
    }
}

/*
 * Pairs three flame-point bands with the codes "1" to "3", each number equal to its code; the
 * names give the bounds, below twentythree, above twentythree and above fiftyfive.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum GgvsFlamePoint
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        LessThanTwentythree = 1,
        [EnumMapping(Value = "2")]
        MoreThanTwentyThree = 2,
        [EnumMapping(Value = "3")]
        MoreThanFiftyFive = 3,
    }
}

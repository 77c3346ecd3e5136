/*
 * Maps the tiers "1" to "3" and the letter "L" to kinds of set, so its codes mix digits with a
 * letter. Unknown has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum SetFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        TierOne,
        [EnumMapping(Value = "2")]
        TierTwo,
        [EnumMapping(Value = "3")]
        TierThree,
        [EnumMapping(Value = "L")]
        LSet
    }
}

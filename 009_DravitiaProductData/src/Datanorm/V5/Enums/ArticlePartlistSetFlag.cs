/*
 * Maps the tiers "1" to "3" for article part lists. Unlike the V4 SetFlag, it has no "L" code, and
 * Unknown has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ArticlePartlistSetFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        TierOne,
        [EnumMapping(Value = "2")]
        TierTwo,
        [EnumMapping(Value = "3")]
        TierThree
    }
}

/*
 * Maps digits to a surcharge or a discount, given either as a percent ("1", "2") or as an absolute
 * amount ("3", "4"). Unknown is the default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum SurchargeType
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        SurchargePercent,
        [EnumMapping(Value = "2")]
        DiscountPercent,
        [EnumMapping(Value = "3")]
        SurchargeAbsolute,
        [EnumMapping(Value = "4")]
        DiscountAbsolute
    }
}

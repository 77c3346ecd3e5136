/*
 * Maps "0" to "3", in that order, to discount group, discount, factor and surcharge. Unknown is
 * the default and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum PriceChangeDiscountFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "0")]
        DiscountGroup,
        [EnumMapping(Value = "1")]
        Discount,
        [EnumMapping(Value = "2")]
        Factor,
        [EnumMapping(Value = "3")]
        Surcharge
    }
}

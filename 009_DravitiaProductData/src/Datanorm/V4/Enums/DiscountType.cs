/*
 * Maps "1" to a discount and "2" to a factor. Unknown is the first member and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum DiscountType
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        Discount,
        [EnumMapping(Value = "2")]
        Factor
    }
}

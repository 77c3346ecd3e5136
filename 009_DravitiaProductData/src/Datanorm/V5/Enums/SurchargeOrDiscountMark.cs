/*
 * Pairs sign characters with direction: "+" marks a surcharge and "-" a discount, while Unknown
 * (0) has no sign.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum SurchargeOrDiscountMark
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "+")]
        Surcharge = 1,
        [EnumMapping(Value = "-")]
        Discount = 2,
    }
}

/*
 * Pairs three discount kinds, Discount, Factor and Surcharge, with the codes "1" to "3", each
 * number equal to its code; Unknown (0) is the default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum DiscountType
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        Discount = 1,
        [EnumMapping(Value = "2")]
        Factor = 2,
        [EnumMapping(Value = "3")]
        Surcharge = 3,
    }
}

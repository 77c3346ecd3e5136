/*
 * Pairs two surcharge kinds with the codes "2" and "3", so each number is one below its code and
 * no member takes "1".
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum SurchargeType
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "2")]
        SurchargeOrDiscount = 1,
        [EnumMapping(Value = "3")]
        PercentSurchargeOrDiscount = 2,
    }
}

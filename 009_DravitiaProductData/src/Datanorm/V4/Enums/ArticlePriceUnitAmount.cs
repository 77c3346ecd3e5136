/*
 * Maps the price-unit digit to how many units a price covers. The code is a power of ten: "0"
 * gives PricePer1, "2" gives PricePer100 and "3" gives PricePer1000.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum ArticlePriceUnitAmount
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "0")]
        PricePer1,
        [EnumMapping(Value = "1")]
        PricePer10,
        [EnumMapping(Value = "2")]
        PricePer100,
        [EnumMapping(Value = "3")]
        PricePer1000
    }
}

/*
 * Uses the PriceIndicator codes plus "3" for FactoryPrice and "4" for RecommendedEndUserPrice;
 * PriceOnRequest keeps code "9" but has number 5 here, not 3, so the two enums' numbers don't line
 * up.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum PriceMark
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        ListPriceWithoutVat = 1,
        [EnumMapping(Value = "2")]
        NetPriceWithoutVat = 2,
        [EnumMapping(Value = "3")]
        FactoryPrice = 3,
        [EnumMapping(Value = "4")]
        RecommendedEndUserPrice = 4,
        [EnumMapping(Value = "9")]
        PriceOnRequest = 5,
    }
}

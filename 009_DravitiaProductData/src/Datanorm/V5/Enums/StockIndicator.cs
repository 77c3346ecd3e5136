/*
 * Pairs stock and order articles with the codes "1" and "2", which match their numbers; Unknown
 * (0) is the default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum StockIndicator
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        StockArticle = 1,
        [EnumMapping(Value = "2")]
        OrderArticle = 2,
    }
}

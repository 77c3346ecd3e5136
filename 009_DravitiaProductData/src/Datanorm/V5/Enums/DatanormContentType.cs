/*
 * Pairs the kinds of content a data set can hold with one-letter codes, from "A" for ArticleData
 * to "O" for Oenorm. The letters follow no alphabetical order, and the numbers 1 to 7 only count
 * members.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum DatanormContentType
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "A")]
        ArticleData = 1,
        [EnumMapping(Value = "S")]
        ProductGroups = 2,
        [EnumMapping(Value = "R")]
        DiscountGroups = 3,
        [EnumMapping(Value = "J")]
        PartLists = 4,
        [EnumMapping(Value = "P")]
        PriceChanges = 5,
        [EnumMapping(Value = "T")]
        Texts = 6,
        [EnumMapping(Value = "O")]
        Oenorm = 7,
    }
}

/*
 * Maps "N" to new and "A" to change. It has neither the deletion code nor the number-change code
 * of the V4 flag.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ArticleProcessingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "N")]
        New,
        [EnumMapping(Value = "A")]
        Change
    }
}

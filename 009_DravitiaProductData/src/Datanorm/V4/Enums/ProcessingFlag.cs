/*
 * Maps "N" to new and "A" to change. Unlike the V4 ArticleProcessingFlag, it has no deletion code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum ProcessingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "N")]
        New,
        [EnumMapping(Value = "A")]
        Change
    }
}

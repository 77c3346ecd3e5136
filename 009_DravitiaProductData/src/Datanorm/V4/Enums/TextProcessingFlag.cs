/*
 * Maps "N", "A" and "L" to new, change and deletion. These are the same letters the V4
 * ArticleProcessingFlag uses for those cases.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum TextProcessingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "N")]
        New,
        [EnumMapping(Value = "A")]
        Change,
        [EnumMapping(Value = "L")]
        Deletion
    }
}

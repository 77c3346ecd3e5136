/*
 * Maps the single-letter processing code of a V4 article to new, change, deletion or article
 * number change. Unknown is the default and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum ArticleProcessingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "N")]
        New,
        [EnumMapping(Value = "A")]
        Change,
        [EnumMapping(Value = "L")]
        Deletion,
        [EnumMapping(Value = "X")]
        ArticleNumberchange
    }
}

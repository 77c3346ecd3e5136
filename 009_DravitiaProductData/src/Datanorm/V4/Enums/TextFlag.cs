/*
 * Maps the digits "0" to "6" to text handling: only short texts, replacing one or both short
 * texts, or adding long and dimension texts.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum TextFlag
    {
        [EnumDefault]
        Unknown,
        /// <summary>
        /// Code "0" has the underlying value 1, because Unknown takes 0.
        /// </summary>
        [EnumMapping(Value = "0")]
        OnlyShortTexts,
        [EnumMapping(Value = "1")]
        ReplaceShortText01,
        [EnumMapping(Value = "2")]
        ReplaceShortText02,
        [EnumMapping(Value = "3")]
        ReplaceBothShortTexts,
        [EnumMapping(Value = "4")]
        AddLongText,
        [EnumMapping(Value = "5")]
        AddDimensionText,
        [EnumMapping(Value = "6")]
        AddLongTextAndDimensionText
    }
}

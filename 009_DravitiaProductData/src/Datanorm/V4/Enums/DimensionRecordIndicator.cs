/*
 * Maps a dimension record's letter code to its text source: "F" is free text, "T" is a long-text
 * reference and "E" is an insert-text reference.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum DimensionRecordIndicator
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "F")]
        FreeText,
        [EnumMapping(Value = "T")]
        LongTextReference,
        [EnumMapping(Value = "E")]
        InsertTextReference
    }
}

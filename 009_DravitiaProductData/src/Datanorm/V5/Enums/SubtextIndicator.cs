/*
 * Pairs subtext kinds with letters: "F" for free text, "T" for a reference to a long text and "E"
 * for a reference to an insert text.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum SubtextIndicator
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "F")]
        FreeText = 1,
        [EnumMapping(Value = "T")]
        ReferenceToLongText = 2,
        [EnumMapping(Value = "E")]
        ReferenceToInsertText = 3,
    }
}

/*
 * Lists UGL position kinds by one-letter mapping code: "J" for jumbo main, "U" for jumbo sub and
 * "H" for regular main; Unknown is the default with no code.
 */
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    [UglEnumType]
    public enum UglPositionType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "J")]
        JumboMainPosition,

        [EnumMapping(Value = "U")]
        JumboSubPosition,

        [EnumMapping(Value = "H")]
        RegularMainPosition
    }
}

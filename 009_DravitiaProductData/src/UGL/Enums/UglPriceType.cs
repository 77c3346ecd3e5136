using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    /// <summary>
    /// Whether a position's unit price is a gross or a net price, as the one-letter code written in UGL files.
    /// </summary>
    [UglEnumType]
    public enum UglPriceType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "B")]
        GrossPrice,

        [EnumMapping(Value = "N")]
        NetPrice
    }
}

using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    /// <summary>
    /// The kind of a position surcharge, as the two-letter code written in UGL files.
    /// </summary>
    [UglEnumType]
    public enum UglSurchargeType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "FR")]
        Freight,

        [EnumMapping(Value = "VP")]
        Packaging,

        [EnumMapping(Value = "MZ")]
        MaterialSurcharge,

        [EnumMapping(Value = "MM")]
        MinimumQuantitySurcharge
    }
}

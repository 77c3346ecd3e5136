/*
 * Maps the digits "1" to "4" to the area unit of a profile, from square millimetres up to square
 * metres. Unknown has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum ProfileFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        SuqareMilliMeters,
        [EnumMapping(Value = "2")]
        SquareCentiMeters,
        [EnumMapping(Value = "3")]
        SquareDeciMeters,
        [EnumMapping(Value = "4")]
        SquareMeters
    }
}

/*
 * Pairs area units with the codes "1" to "4", from square millimeters up to square meters, each
 * step a factor of 100 in area; the numbers equal the codes.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ProfileFlag
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        SuqareMilliMeters = 1,
        [EnumMapping(Value = "2")]
        SquareCentiMeters = 2,
        [EnumMapping(Value = "3")]
        SquareDeciMeters = 3,
        [EnumMapping(Value = "4")]
        SquareMeters = 4,
    }
}

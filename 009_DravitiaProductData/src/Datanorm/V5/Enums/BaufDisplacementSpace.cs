/*
 * Pairs four displacement-space sizes with their numeric codes; the enum number only counts
 * members, so Ten is 4 but maps to "10".
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufDisplacementSpace
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "4")]
        Four = 1,
        [EnumMapping(Value = "6")]
        Six = 2,
        [EnumMapping(Value = "8")]
        Eight = 3,
        [EnumMapping(Value = "10")]
        Ten = 4,
    }
}

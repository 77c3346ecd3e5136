/*
 * Pairs wet-area classes A, B and C with the same one-letter codes; their numbers are 1 to 3, and
 * Unknown (0) has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufWetarea
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "A")]
        A = 1,
        [EnumMapping(Value = "B")]
        B = 2,
        [EnumMapping(Value = "C")]
        C = 3,
    }
}

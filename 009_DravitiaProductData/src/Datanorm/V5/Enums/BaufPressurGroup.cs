/*
 * Pairs pressure groups with the codes "1" to "5"; here each member's enum number equals its code,
 * VeryEasy being 1 and "1", while Unknown (0) has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufPressurGroup
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        VeryEasy = 1,
        [EnumMapping(Value = "2")]
        Easy = 2,
        [EnumMapping(Value = "3")]
        Middle = 3,
        [EnumMapping(Value = "4")]
        Heavy = 4,
        [EnumMapping(Value = "5")]
        VeryHeave = 5,
    }
}

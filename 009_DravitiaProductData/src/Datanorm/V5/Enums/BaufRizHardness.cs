/*
 * Pairs hardness grades, named after minerals, with the codes "2" to "9". For GipsumOrRockSalt
 * through Topaz the enum number is one below the code, e.g. Calcite is 2 with code "3"; Unknown
 * (0) is the default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufRizHardness
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "2")]
        GipsumOrRockSalt = 1,
        [EnumMapping(Value = "3")]
        Calcite = 2,
        [EnumMapping(Value = "4")]
        Fluorite = 3,
        [EnumMapping(Value = "5")]
        Apatite = 4,
        [EnumMapping(Value = "6")]
        Feldspar = 5,
        [EnumMapping(Value = "7")]
        Quartz = 6,
        [EnumMapping(Value = "8")]
        Topaz = 7,
        [EnumMapping(Value = "9")]
        Corundum = 9
    }
}

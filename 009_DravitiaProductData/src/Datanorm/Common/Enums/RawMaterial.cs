/*
 * Maps one- and two-letter material codes onto named metals and rubber. Unknown is marked
 * EnumDefault and is the only member with no EnumMapping code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.Common.Enums
{
    [DatanormEnumType]
    public enum RawMaterial
    {
        /// <summary>
        /// Unknown is the first member, so its underlying value is 0 and it is what
        /// default(RawMaterial) yields. As a result no coded member has the value 0.
        /// </summary>
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "AL")]
        Aluminium,
        [EnumMapping(Value = "PB")]
        Lead,
        [EnumMapping(Value = "CR")]
        Chrome,
        [EnumMapping(Value = "AU")]
        Gold,
        [EnumMapping(Value = "GM")]
        Rubber,
        [EnumMapping(Value = "CO")]
        Cadmium,
        [EnumMapping(Value = "CU")]
        Copper,
        [EnumMapping(Value = "MG")]
        Magnesium,
        [EnumMapping(Value = "MS")]
        Brass,
        [EnumMapping(Value = "NI")]
        Nickel,
        [EnumMapping(Value = "PL")]
        Platin,
        [EnumMapping(Value = "AG")]
        Silver,
        [EnumMapping(Value = "W")]
        Wolfram,
        [EnumMapping(Value = "ZN")]
        Zinc,
        [EnumMapping(Value = "SN")]
        Tin
    }
}

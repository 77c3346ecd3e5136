/*
 * Maps collation grades to two-character codes, from "1S", "2S" and "3S" for First to Third
 * through to "EX" for ExportCollation; Unknown, value 0, has no code and is marked EnumDefault.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufCollation
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1S")]
        First = 1,
        [EnumMapping(Value = "2S")]
        Second = 2,
        [EnumMapping(Value = "3S")]
        Third = 3,
        [EnumMapping(Value = "MS")]
        MinimumSorting = 4,
        [EnumMapping(Value = "HW")]
        Merchandise = 5,
        [EnumMapping(Value = "1N")]
        FirstOfSecondaryColor = 6,
        [EnumMapping(Value = "EX")]
        ExportCollation = 7,
    }
}

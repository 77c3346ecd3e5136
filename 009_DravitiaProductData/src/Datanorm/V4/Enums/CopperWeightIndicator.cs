/*
 * Maps a digit to whether a copper weight is given and for how many units: "0" is none, "1" is per
 * 100 and "2" is per 1000.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum CopperWeightIndicator
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "0")]
        None,
        [EnumMapping(Value = "1")]
        WeightPer100Units,
        [EnumMapping(Value = "2")]
        WeightPer1000Units
    }
}

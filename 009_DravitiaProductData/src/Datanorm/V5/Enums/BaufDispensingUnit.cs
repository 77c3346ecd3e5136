/*
 * Pairs the two dispensing units with one-letter codes, "P" for PerPacket and "E" for
 * SingleDispensing, with Unknown as the EnumDefault.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufDispensingUnit
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "P")]
        PerPacket = 1,
        [EnumMapping(Value = "E")]
        SingleDispensing = 2,
    }
}

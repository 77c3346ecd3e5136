/*
 * Maps the digits "1" to "4" to production, installation, repair and disassembly. These are the
 * same codes that the V5 ArbaFlag01 uses.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum WorkType
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        Production,
        [EnumMapping(Value = "2")]
        Installation,
        [EnumMapping(Value = "3")]
        Repair,
        [EnumMapping(Value = "4")]
        Disassembly
    }
}

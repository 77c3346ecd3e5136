/*
 * Maps the digits "1" to "4" to production, installation, repair and disassembly. Unknown is
 * first, has no code and is default(ArbaFlag01).
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum ArbaFlag01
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

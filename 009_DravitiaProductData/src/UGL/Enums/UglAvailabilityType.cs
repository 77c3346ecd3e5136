/*
 * Pairs UGL availability codes with members: "L" for InStock and "B" for OnDemand, while Unknown
 * is marked as default and has no code.
 */
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    [UglEnumType]
    public enum UglAvailabilityType
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "L")]
        InStock,

        [EnumMapping(Value = "B")]
        OnDemand
    }
}

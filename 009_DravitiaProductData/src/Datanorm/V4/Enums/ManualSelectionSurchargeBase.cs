/*
 * Maps the digits "1" to "4" to the base of a manually selected surcharge: order quantity,
 * distance in km, date or other.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum ManualSelectionSurchargeBase
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        OrderQuantity,
        [EnumMapping(Value = "2")]
        DistanceInKm,
        [EnumMapping(Value = "3")]
        Date,
        [EnumMapping(Value = "4")]
        Other
    }
}

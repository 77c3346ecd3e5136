/*
 * Pairs the surcharge bases order quantity, distance in km and date with the codes "1" to "3"; the
 * numbers equal the codes.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum SurchargeBaseIndicator
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        OrderQuantity = 1,
        [EnumMapping(Value = "2")]
        DistanceInKm = 2,
        [EnumMapping(Value = "3")]
        Date = 3,
    }
}

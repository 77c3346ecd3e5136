/*
 * Pairs two price types with codes, "1" for ListPrice and "2" for NetPrice; Unknown (0) is the
 * default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum SurchargePriceType
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        ListPrice = 1,
        [EnumMapping(Value = "2")]
        NetPrice = 2,
    }
}

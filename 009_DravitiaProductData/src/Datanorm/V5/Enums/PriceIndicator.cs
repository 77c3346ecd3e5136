/*
 * Pairs price kinds with the codes "1", "2" and "9"; PriceOnRequest has number 3 but code "9",
 * while the other two members' numbers match their codes.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum PriceIndicator
    {
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "1")]
        ListPriceWithoutVat = 1,
        [EnumMapping(Value = "2")]
        NetPriceWithoutVat = 2,
        [EnumMapping(Value = "9")]
        PriceOnRequest = 3,
    }
}

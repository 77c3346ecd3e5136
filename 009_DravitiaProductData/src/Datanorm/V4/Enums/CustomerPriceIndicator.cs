/*
 * Maps "N" to a net customer price and "B" to a net list price. Unknown has no code and has the
 * underlying value 0.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum CustomerPriceIndicator
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "N")]
        NetCustomer,
        [EnumMapping(Value = "B")]
        NetList
    }
}

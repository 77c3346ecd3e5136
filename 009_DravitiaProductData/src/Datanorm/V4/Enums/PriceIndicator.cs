/*
 * Maps "1" to a list price and "2" to a net price, both without VAT. Unknown is the first member
 * and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum PriceIndicator
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        ListPriceWithoutVat,
        [EnumMapping(Value = "2")]
        NetPriceWithoutVat
    }
}

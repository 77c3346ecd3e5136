/*
 * Maps "A" to a change and "P" to a price inquiry. Unknown is first, has no code and has the
 * underlying value 0.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum PriceChangeProcessingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "A")]
        Change,
        [EnumMapping(Value = "P")]
        PriceInquiry
    }
}

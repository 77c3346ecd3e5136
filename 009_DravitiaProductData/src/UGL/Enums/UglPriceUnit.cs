using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    /// <summary>
    /// The quantity the unit price refers to, as the one-digit code written in UGL files.
    /// </summary>
    [UglEnumType]
    public enum UglPriceUnit
    {
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "0")]
        PerItem,

        [EnumMapping(Value = "1")]
        Per10,

        [EnumMapping(Value = "2")]
        Per100,

        [EnumMapping(Value = "3")]
        Per1000
    }
}

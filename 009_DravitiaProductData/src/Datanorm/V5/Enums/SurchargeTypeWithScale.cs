using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    /// <summary>
    /// This is a field from DATANORM specification with version 5,1
    /// Please read it's documentation from Dravitia.ProductData.Datanorm.V5.Datanorm5Device
    /// </summary>
    [DatanormEnumType]
    public enum SurchargeTypeWithScale
    {
        /// <summary>
        /// Unknown value indicator (A mapping was not found)
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        /// <summary>
        /// Prices graded by quantities with remarks D99*
        /// </summary>
        [EnumMapping(Value = "1")]
        ScaledPrices = 1,
        /// <summary>
        /// Surcharges/discounts graded by quantities with remarks D96* D97* D98*
        /// </summary>
        [EnumMapping(Value = "2")]
        SurchargeOrDiscount = 2,
        /// <summary>
        /// Percent surcharges/discounts graded by quantities with remarks D99* D95* D98*
        /// </summary>
        [EnumMapping(Value = "3")]
        PercentSurchargeOrDiscount = 3
    }
}

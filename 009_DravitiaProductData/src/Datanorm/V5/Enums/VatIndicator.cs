using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    /// <summary>
    /// This is a field from DATANORM specification with version 5,1
    /// Please read it's documentation from Dravitia.ProductData.Datanorm.V5.Datanorm5Device
    /// </summary>
    [DatanormEnumType]
    public enum VatIndicator
    {
        /// <summary>
        /// Unknown value indicator (A mapping was not found)
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        /// <summary>
        /// Regelsteuersatz
        /// </summary>
        [EnumMapping(Value = "1")]
        Normal = 1,
        /// <summary>
        /// Erhoehter Steuersatz in AT
        /// </summary>
        [EnumMapping(Value = "2")]
        Increased = 2,
        /// <summary>
        /// Ermaessiger Steuersatz
        /// </summary>
        [EnumMapping(Value = "3")]
        Reduced = 3
    }
}

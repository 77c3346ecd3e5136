using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1
{
    /// <summary>
    /// Price rounding mode for computation of aggregated tier and results, as chosen during project setup.
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum PriceRoundingModeDto
    {
        /// <summary>
        /// Enum values are written as names in JSON by DefaultValueFallbackStringEnumConverter.
        /// </summary>
        Normal,

        Floor,

        Ceiling
    }
}

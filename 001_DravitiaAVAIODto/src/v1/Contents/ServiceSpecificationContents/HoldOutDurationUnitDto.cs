using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Describes the units of a holdout duration
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum HoldOutDurationUnitDto
    {
        /// <summary>
        /// Unknown comes first, so it is the default value of this enum; the units run from
        /// smallest to largest.
        /// </summary>
        Unknown,

        Minutes,

        Hours,

        Days,

        Weeks,

        Months
    }
}

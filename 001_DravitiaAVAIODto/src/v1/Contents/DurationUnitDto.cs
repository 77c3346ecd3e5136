/*
 * Duration units. Months is value 0 and therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum DurationUnitDto
    {
        Months,

        Years
    }
}

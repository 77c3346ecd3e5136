/*
 * Commission states. Undefined is value 0, which is what an unset field holds.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum ComissionStatusDto
    {
        Undefined,

        Commissioned,

        Postponed,

        Removed
    }
}

/*
 * Regular or hourly paid work. Regular, value 0, is the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum ServiceTypeDto
    {
        Regular,

        HourlyPaidWork,
    }
}

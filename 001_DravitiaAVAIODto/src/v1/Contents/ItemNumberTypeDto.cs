/*
 * Numeric or alphanumeric item numbers. Numeric, value 0, is the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum ItemNumberTypeDto
    {
        Numeric,

        Alphanumeric,
    }
}

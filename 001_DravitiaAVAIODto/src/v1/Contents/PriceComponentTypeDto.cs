/*
 * Price component categories such as wages or materials. Unknown is value 0 and therefore the
 * default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum PriceComponentTypeDto
    {
        Unknown,

        Wages,

        Materials,

        Plant,

        Miscellaneous
    }
}

using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Interfaces
{
    /// <summary>
    /// Regular, optional or alternative positions. Regular, value 0, is the default.
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum PositionTypeDto
    {
        Regular,

        Optional,

        Alternative
    }
}

/*
 * Prices with or without a total. WithTotal, value 0, is the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Interfaces
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum PriceTypeDto
    {
        WithTotal,

        WithoutTotal
    }
}

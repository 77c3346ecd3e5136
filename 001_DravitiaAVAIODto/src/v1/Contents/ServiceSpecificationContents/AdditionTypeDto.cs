/*
 * Who added an element, if anyone. None is value 0 and therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum AdditionTypeDto
    {
        None,

        ByBuyer,

        ByBidder
    }
}

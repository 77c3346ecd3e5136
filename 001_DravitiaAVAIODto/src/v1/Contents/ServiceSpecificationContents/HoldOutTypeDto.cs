/*
 * Holdout kinds. Unknown is value 0, which is what an unset field holds.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum HoldOutTypeDto
    {
        Unknown,

        Base,

        Extension,

        Rent
    }
}

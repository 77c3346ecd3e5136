/*
 * Tier kinds in an item number schema. Undefined is value 0 and therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum ItemNumberSchemaTierTypeDto
    {
        Undefined,

        Index,

        Position,

        Group,

        Lot
    }
}

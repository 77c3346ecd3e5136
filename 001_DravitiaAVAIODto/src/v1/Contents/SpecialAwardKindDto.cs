/*
 * Special award kinds such as maintenance or outline contracts. Unspecified is value 0 and
 * therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum SpecialAwardKindDto
    {
        Unspecified,

        MaintenanceContract,

        OutlineContract,

        OutlineForMaintenanceContract
    }
}

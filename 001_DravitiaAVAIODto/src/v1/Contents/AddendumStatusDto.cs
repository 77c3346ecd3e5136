/*
 * Addendum statuses, converted through DefaultValueFallbackStringEnumConverter. Unknown is value 0
 * and therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum AddendumStatusDto
    {
        Unknown,

        Recognized,

        Filed,

        Offered,

        Withdrawn,

        Rejected,

        RejectionObjected,

        FormallyAcknowledged,

        Approved
    }
}

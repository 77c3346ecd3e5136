/*
 * Award procedure types. Unspecified is value 0 and therefore the default. Inserting a member
 * shifts the underlying value of every member after it.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum AwardTypeDto
    {
        Unspecified,

        OpenProcurement,

        ClosedProducrement,

        NegotiationProcurementWithoutPublicAnnouncement,

        NegotiationProcurement,

        OpenCall,

        SelectedCallWithoutPublicCompetition,

        SelectedCall,

        DirectAward,

        InternationalNATOProcurement,

        CompetitiveDialog,

        InnovationPartnership,
    }
}

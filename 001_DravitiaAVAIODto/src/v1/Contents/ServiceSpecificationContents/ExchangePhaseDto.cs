/*
 * Exchange phases, from base through offer request and offer to grant. Undefined is value 0 and
 * therefore the default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum ExchangePhaseDto
    {
        Undefined,

        Base,

        CostEstimate,

        OfferRequest,

        Offer,

        SideOffer,

        Grant
    }
}

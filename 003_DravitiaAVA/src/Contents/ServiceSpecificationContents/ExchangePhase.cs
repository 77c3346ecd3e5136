/*
 * Seven values. Undefined, numbered zero, is what an unset field holds.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public enum ExchangePhase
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

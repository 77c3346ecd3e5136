using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phases to the program's phase. Unmapped values fall back to
    /// Undefined.
    /// </summary>
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item81:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Base;
                case tgDP.Item82:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case tgDP.Item83:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgDP.Item84:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item85:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.SideOffer;
                case tgDP.Item86:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }

        /// <summary>
        /// Maps the order phases 93 (request), 94 (offer) and 96 (order) onto the exchange phases;
        /// any other code becomes Undefined.
        /// </summary>
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item93:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgOrderDP.Item94:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgOrderDP.Item96:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

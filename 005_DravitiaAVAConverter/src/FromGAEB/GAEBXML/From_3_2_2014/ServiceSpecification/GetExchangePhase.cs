using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item81:
                    return ServiceSpecificationContents.ExchangePhase.Base;
                case tgDP.Item82:
                    return ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case tgDP.Item83:
                    return ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgDP.Item84:
                    return ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item85:
                    return ServiceSpecificationContents.ExchangePhase.SideOffer;
                case tgDP.Item86:
                    return ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }

        /// <summary>
        /// Maps the order phases 93 (request), 94 (offer) and 96 (order) onto the exchange phases;
        /// any other code becomes Undefined.
        /// </summary>
        internal static ServiceSpecificationContents.ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item93:
                    return ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgOrderDP.Item94:
                    return ServiceSpecificationContents.ExchangePhase.Offer;
                case tgOrderDP.Item96:
                    return ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

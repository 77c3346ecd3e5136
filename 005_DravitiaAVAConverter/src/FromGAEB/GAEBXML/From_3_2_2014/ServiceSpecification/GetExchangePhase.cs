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
        internal static Contents.ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item81:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Base;
                case tgDP.Item82:
                    return Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case tgDP.Item83:
                    return Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgDP.Item84:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item85:
                    return Contents.ServiceSpecificationContents.ExchangePhase.SideOffer;
                case tgDP.Item86:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }

        /// <summary>
        /// Maps the order phases 93 (request), 94 (offer) and 96 (order) onto the exchange phases;
        /// any other code becomes Undefined.
        /// </summary>
        internal static Contents.ServiceSpecificationContents.ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item93:
                    return Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgOrderDP.Item94:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgOrderDP.Item96:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

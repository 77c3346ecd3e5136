using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phases onto the model's phases.
    /// </summary>
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item81:
                    return ExchangePhase.Base;
                case tgDP.Item82:
                    return ExchangePhase.CostEstimate;
                case tgDP.Item83:
                    return ExchangePhase.OfferRequest;
                case tgDP.Item84:
                    return ExchangePhase.Offer;
                case tgDP.Item85:
                    return ExchangePhase.SideOffer;
                case tgDP.Item86:
                    return ExchangePhase.Grant;
                default:
                    return ExchangePhase.Undefined;
            }
        }

        /// <summary>
        /// Maps the order phases 93 (request), 94 (offer) and 96 (order) onto the exchange phases;
        /// any other code becomes Undefined.
        /// </summary>
        internal static ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item93:
                    return ExchangePhase.OfferRequest;
                case tgOrderDP.Item94:
                    return ExchangePhase.Offer;
                case tgOrderDP.Item96:
                    return ExchangePhase.Grant;
                default:
                    return ExchangePhase.Undefined;
            }
        }
    }
}

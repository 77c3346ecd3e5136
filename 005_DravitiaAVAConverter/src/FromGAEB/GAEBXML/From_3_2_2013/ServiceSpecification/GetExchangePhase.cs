using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the schema's exchange phase codes onto the internal phases; several codes fall back
        /// onto the same phase.
        /// </summary>
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item82:
                    return ExchangePhase.CostEstimate;
                case tgDP.Item83:
                    return ExchangePhase.OfferRequest;
                case tgDP.Item84:
                    return ExchangePhase.Offer;
                case tgDP.Item85:
                    return ExchangePhase.SideOffer;
                // The odd-to-even shift (87 to 86) is intended by the table; do not align it by
                // the numbers. 89, 90, 95 and 97 had cases too, for codes or phases the models do
                // not have.
                case tgDP.Item87:
                    return ExchangePhase.Grant;
                case tgDP.Item96:
                    return ExchangePhase.Grant;
                case tgDP.Item99:
                case tgDP.Item98:
                // Codes 98, 99 and any unknown value fall back to CostEstimate instead of throwing.
                default:
                    return ExchangePhase.CostEstimate;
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

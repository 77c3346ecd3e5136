/*
 * Translates GAEB XML phase codes into ExchangePhase values, with one overload for award codes
 * (tgDP) and one for order codes (tgOrderDP); neither overload throws for an unknown code.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Each supported award code returns directly from its own case, so the result depends only
        /// on the enum value passed in.
        /// </summary>
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                // Item6 is mapped explicitly to Undefined, the same result the default case gives.
                case tgDP.Item6:
                    return ExchangePhase.Undefined;
                case tgDP.Item7:
                    return ExchangePhase.Base;
                case tgDP.Item8:
                    return ExchangePhase.CostEstimate;
                case tgDP.Item9:
                    return ExchangePhase.OfferRequest;
                case tgDP.Item11:
                    return ExchangePhase.Offer;
                case tgDP.Item13:
                    return ExchangePhase.SideOffer;
                case tgDP.Item14:
                    return ExchangePhase.Grant;
                // Item19 to Item21 repeat the phases of Item9, Item11 and Item14, so different
                // codes converge. Both Item11 and Item20 yield Offer, and the two cannot be told
                // apart afterwards.
                case tgDP.Item19:
                    return ExchangePhase.OfferRequest;
                case tgDP.Item20:
                    return ExchangePhase.Offer;
                case tgDP.Item21:
                    return ExchangePhase.Grant;
                // Unmapped codes, including accepted ones such as Item17, Item22 and Item23, fall
                // back to Undefined rather than throwing.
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

/*
 * Translates exchange-phase codes into the model's ExchangePhase, with one overload for award
 * codes (tgDP) and one for order codes (tgOrderDP). Both are stateless switches that never throw.
 * Any code without its own case returns Undefined, so a caller cannot tell an unmapped code from
 * one that is deliberately mapped to Undefined.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Several award codes share a phase: Item5, Item6 and Item15 give OfferRequest; Item7,
        /// Item8 and Item16 give Offer; Item10, Item11, Item12 and Item17 give Grant. Item2 is
        /// listed on its own but returns the same Undefined value as the default.
        /// </summary>
        internal static Contents.ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item2:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
                case tgDP.Item3:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Base;
                case tgDP.Item4:
                    return Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case tgDP.Item5:
                case tgDP.Item6:
                    return Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgDP.Item7:
                case tgDP.Item8:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item9:
                    return Contents.ServiceSpecificationContents.ExchangePhase.SideOffer;
                case tgDP.Item10:
                case tgDP.Item11:
                case tgDP.Item12:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                case tgDP.Item15:
                    return Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case tgDP.Item16:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case tgDP.Item17:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                // Item13, Item18 and Item19 have no case here and end up Undefined, as does any
                // value without a named member. GaebxmlExchangePhaseValid in FromGAEBXML_3_2_2014
                // still accepts those three codes for import.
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

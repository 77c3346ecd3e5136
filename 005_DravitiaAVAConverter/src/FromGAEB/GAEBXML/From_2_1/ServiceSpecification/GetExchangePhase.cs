/*
 * Translates the GAEB XML 2.1 data-phase value (DP) into the converter's own exchange phase.
 * GetServiceSpecification calls it only when the DP value is present in the file, so an absent
 * phase never reaches this switch.
 */
using Dravitia.AVA.Contents;
using gaebXml = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static Contents.ServiceSpecificationContents.ExchangePhase Get(gaebXml.tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case gaebXml.tgAwardDP.Item81:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Base;
                case gaebXml.tgAwardDP.Item82:
                    return Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case gaebXml.tgAwardDP.Item83:
                    return Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case gaebXml.tgAwardDP.Item84:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case gaebXml.tgAwardDP.Item85:
                    return Contents.ServiceSpecificationContents.ExchangePhase.SideOffer;
                case gaebXml.tgAwardDP.Item86:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                // Any value outside Item81 to Item86 falls through to Undefined instead of
                // throwing, so callers always get a usable phase.
                default:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

/*
 * Translates the award's data exchange phase from the GAEB XML 3.1 schema into the converter's own
 * ExchangePhase value, using one stateless switch. GetServiceSpecification.Set calls it only when
 * the award actually carries a phase. Any schema value other than the six listed codes falls
 * through to Undefined instead of raising an error, so an unexpected code never stops an import.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static ExchangePhase Get(tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgAwardDP.Item81:
                    return ExchangePhase.Base;
                case tgAwardDP.Item82:
                    return ExchangePhase.CostEstimate;
                case tgAwardDP.Item83:
                    return ExchangePhase.OfferRequest;
                case tgAwardDP.Item84:
                    return ExchangePhase.Offer;
                case tgAwardDP.Item85:
                    return ExchangePhase.SideOffer;
                case tgAwardDP.Item86:
                    return ExchangePhase.Grant;
                default:
                    return ExchangePhase.Undefined;
            }
        }
    }
}

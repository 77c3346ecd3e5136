using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phases to the program's phase. Unmapped award values fall back to
    /// Base, unmapped order values to Undefined.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.X81:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Base;

                case tgDP.X82:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;

                case tgDP.X83:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;

                case tgDP.X84:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;

                case tgDP.X86:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant;

                // X88 and X89, and X99 with the phase of X89, had cases too, for a code and a
                // phase the models do not have.

                // X94 and X96 share phases with X84 and X86. X93, X97 and X98 reach the default
                // even though the importer accepts them.
                case tgDP.X94:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;

                case tgDP.X96:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant;

                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Base;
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

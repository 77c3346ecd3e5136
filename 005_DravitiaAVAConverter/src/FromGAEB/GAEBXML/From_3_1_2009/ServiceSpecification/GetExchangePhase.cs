namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification
{
    /// <summary>
    /// Converts a 3.1 award phase into the internal exchange phase.
    /// </summary>
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the data exchange phase codes 81 to 86 onto the exchange phases; any other code
        /// becomes Undefined.
        /// </summary>
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item81:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Base;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item82:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item83:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item84:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item85:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.SideOffer;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP.Item86:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant;
                default:
                    return Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

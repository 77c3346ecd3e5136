namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification
{
    /// <summary>
    /// Converts a 3.1 award phase into the internal exchange phase.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase Get(
            Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                // Phases 31 and 91 had cases of their own too, for phases the model does not have.
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._82):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._83):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._84):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._93):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest;
                // Phase 84 is not the only case that matters here: 94 is accepted by the import
                // check but maps to Undefined, as does any unlisted phase.
                default:
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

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
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._31):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X31;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._82):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X82;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._83):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X83;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._84):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X84;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._91):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X91;
                case (GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._93):
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.X93;
                // Phase 84 is not the only case that matters here: 94 is accepted by the import
                // check but maps to Unknown, as does any unlisted phase.
                default:
                    return AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

using Dravitia.AVA.Contents;
using gaebXml = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification
{
    /// <summary>
    /// Maps the GAEB award data phase onto the AVA exchange phase.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ServiceSpecificationContents.ExchangePhase Get(gaebXml.tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case gaebXml.tgAwardDP.Item60:
                    return ServiceSpecificationContents.ExchangePhase.EBeginning;
                case gaebXml.tgAwardDP.Item61:
                    return ServiceSpecificationContents.ExchangePhase.ETender;
                case gaebXml.tgAwardDP.Item63:
                    return ServiceSpecificationContents.ExchangePhase.EOrder;
                case gaebXml.tgAwardDP.Item65:
                    return ServiceSpecificationContents.ExchangePhase.EStatement;
                case gaebXml.tgAwardDP.Item67:
                    return ServiceSpecificationContents.ExchangePhase.EAccounting;
                case gaebXml.tgAwardDP.Item69:
                    return ServiceSpecificationContents.ExchangePhase.EFinalAccounting;
                // Any phase not listed, including ones defined later in the schema, becomes Unset
                // instead of failing the import.
                default:
                    return ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

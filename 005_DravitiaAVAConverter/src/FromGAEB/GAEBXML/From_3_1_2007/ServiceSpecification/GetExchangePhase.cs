using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification
{
    /// <summary>
    /// Translates the GAEB exchange phase code into the internal exchange phase.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static Contents.ServiceSpecificationContents.ExchangePhase Get(tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgAwardDP.Item81:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X81;

                case tgAwardDP.Item82:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X82;

                case tgAwardDP.Item83:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X83;

                case tgAwardDP.Item84:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X84;

                case tgAwardDP.Item85:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X85;

                case tgAwardDP.Item86:
                    return Contents.ServiceSpecificationContents.ExchangePhase.X86;

                // Any phase without its own case becomes NotImplemented instead of failing the
                // import.
                default:
                    return Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            }
        }
    }
}

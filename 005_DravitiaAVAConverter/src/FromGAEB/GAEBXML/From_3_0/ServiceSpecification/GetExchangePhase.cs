using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification
{
    /// <summary>
    /// Maps the file's exchange phase onto the model's phase enumeration.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ExchangePhase Get(tgAwardDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgAwardDP.Item81:
                    return ExchangePhase.Phase81;
                case tgAwardDP.Item82:
                    return ExchangePhase.Phase82;
                case tgAwardDP.Item83:
                    return ExchangePhase.Phase83;
                case tgAwardDP.Item84:
                    return ExchangePhase.Phase84;
                case tgAwardDP.Item85:
                    return ExchangePhase.Phase85;
                case tgAwardDP.Item86:
                    return ExchangePhase.Phase86;
                // Values not listed above become Undefined rather than throwing.
                default:
                    return ExchangePhase.Undefined;
            }
        }
    }
}

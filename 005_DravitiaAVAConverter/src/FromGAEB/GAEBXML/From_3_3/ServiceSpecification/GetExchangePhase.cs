using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phases onto the model's phases.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item51:
                    return ExchangePhase.Item51;
                case tgDP.Item52:
                    return ExchangePhase.Item52;
                case tgDP.Item53:
                    return ExchangePhase.Item53;
                case tgDP.Item54:
                    return ExchangePhase.Item54;
                case tgDP.Item56:
                    return ExchangePhase.Item56;
                case tgDP.Item60:
                    return ExchangePhase.Item60;
                case tgDP.Item61:
                    return ExchangePhase.Item61;
                // Order phases 80, 81 and 82 map to 54, 56 and 61; every phase without a case,
                // including 70, 83 and 84, becomes 51.
                case tgDP.Item80:
                    return ExchangePhase.Item54;
                case tgDP.Item81:
                    return ExchangePhase.Item56;
                case tgDP.Item82:
                    return ExchangePhase.Item61;
                default:
                    return ExchangePhase.Item51;
            }
        }

        /// <summary>
        /// Same mapping for order exchange phases; any other value becomes 51.
        /// </summary>
        internal static ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item80:
                    return ExchangePhase.Item54;
                case tgOrderDP.Item81:
                    return ExchangePhase.Item56;
                case tgOrderDP.Item82:
                    return ExchangePhase.Item61;
                default:
                    return ExchangePhase.Item51;
            }
        }
    }
}

using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    /// <summary>
    /// Maps GAEB exchange phase codes to the internal ExchangePhase values.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item6:
                    return ExchangePhase.X83;
                case tgDP.Item7:
                    return ExchangePhase.X83_WithQuantities;
                case tgDP.Item8:
                    return ExchangePhase.X84;
                case tgDP.Item9:
                    return ExchangePhase.X84_1;
                case tgDP.Item11:
                    return ExchangePhase.X94;
                case tgDP.Item13:
                    return ExchangePhase.X93;
                case tgDP.Item14:
                    return ExchangePhase.X93_WithQuantities;
                // Item19, Item20 and Item21 reuse the phases of Item9, Item11 and Item14. The two
                // sets of codes map to the same internal phases.
                case tgDP.Item19:
                    return ExchangePhase.X84_1;
                case tgDP.Item20:
                    return ExchangePhase.X94;
                case tgDP.Item21:
                    return ExchangePhase.X93_WithQuantities;
                // Unmapped codes, including accepted ones such as Item17, Item22 and Item23, fall
                // back to X83 rather than throwing.
                default:
                    return ExchangePhase.X83;
            }
        }

        /// <summary>
        /// Order phases map onto the same internal phases as the matching award codes. Any unknown
        /// value falls back to X83.
        /// </summary>
        internal static ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item0:
                    return ExchangePhase.X84_1;
                case tgOrderDP.Item1:
                    return ExchangePhase.X94;
                case tgOrderDP.Item2:
                    return ExchangePhase.X93_WithQuantities;
                default:
                    return ExchangePhase.X83;
            }
        }
    }
}

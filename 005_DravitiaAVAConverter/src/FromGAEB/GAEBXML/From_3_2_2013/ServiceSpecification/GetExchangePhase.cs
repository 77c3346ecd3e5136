using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the schema's exchange phase codes onto the internal phases; several codes fall back
        /// onto the same phase.
        /// </summary>
        internal static ExchangePhase Get(tgDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgDP.Item82:
                    return ExchangePhase.X82;
                case tgDP.Item83:
                    return ExchangePhase.X83;
                case tgDP.Item84:
                    return ExchangePhase.X84;
                case tgDP.Item85:
                    return ExchangePhase.X85;
                // The odd-to-even shift (87 to X86, 89 to X88, 90 to X89) is intended by the
                // table; do not align it by the numbers.
                case tgDP.Item87:
                    return ExchangePhase.X86;
                case tgDP.Item89:
                    return ExchangePhase.X88;
                case tgDP.Item90:
                    return ExchangePhase.X89;
                case tgDP.Item95:
                    return ExchangePhase.X85;
                case tgDP.Item96:
                    return ExchangePhase.X86;
                case tgDP.Item97:
                    return ExchangePhase.X89;
                case tgDP.Item99:
                case tgDP.Item98:
                // Codes 98, 99 and any unknown value fall back to X82 instead of throwing.
                default:
                    return ExchangePhase.X82;
            }
        }

        /// <summary>
        /// Order files carry their own small set of phase codes, which map onto the same internal
        /// phases as codes 95 to 97 above.
        /// </summary>
        internal static ExchangePhase Get(tgOrderDP givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case tgOrderDP.Item0:
                    return ExchangePhase.X85;
                case tgOrderDP.Item1:
                    return ExchangePhase.X86;
                case tgOrderDP.Item2:
                    return ExchangePhase.X89;
                default:
                    return ExchangePhase.X82;
            }
        }
    }
}

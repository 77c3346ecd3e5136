using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Maps the project's exchange phase to the GAEB XML 3.3 phase code. Only the seven phases
    /// listed below have a counterpart.
    /// </summary>
    internal static class GetDP
    {
        public static tgDP Get(ExchangePhase input)
        {
            switch (input)
            {
                case ExchangePhase.X31:
                    return tgDP.X31;
                case ExchangePhase.X32:
                    return tgDP.X32;
                case ExchangePhase.X33:
                    return tgDP.X33;
                case ExchangePhase.X83:
                    return tgDP.X83;
                case ExchangePhase.X84:
                    return tgDP.X84;
                case ExchangePhase.X86:
                    return tgDP.X86;
                case ExchangePhase.X89:
                    return tgDP.X89;

                // Any other phase, including an undefined enum value, throws an ArgumentException
                // naming input instead of returning a default code.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }

        }

    }
}

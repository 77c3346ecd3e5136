using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Maps the project's exchange phase to the GAEB XML 3.3 phase code. Only the six phases
    /// listed below have a counterpart.
    /// </summary>
    internal static class GetDP
    {
        public static tgDP Get(ExchangePhase input)
        {
            switch (input)
            {
                // X31, X32, X33 and X89 had cases too, for phases the model does not have.
                case ExchangePhase.Base:
                    return tgDP.Item81;
                case ExchangePhase.CostEstimate:
                    return tgDP.Item82;
                case ExchangePhase.OfferRequest:
                    return tgDP.X83;
                case ExchangePhase.Offer:
                    return tgDP.X84;
                case ExchangePhase.SideOffer:
                    return tgDP.Item85;
                case ExchangePhase.Grant:
                    return tgDP.X86;

                // Any other phase, including an undefined enum value, throws an ArgumentException
                // naming input instead of returning a default code.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }

        }

    }
}

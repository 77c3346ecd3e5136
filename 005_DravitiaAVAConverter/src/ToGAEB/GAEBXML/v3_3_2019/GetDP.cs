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
                case ExchangePhase.Base:
                    return tgDP.Item81;
                case ExchangePhase.CostEstimate:
                    return tgDP.Item82;
                case ExchangePhase.OfferRequest:
                    return tgDP.Item83;
                case ExchangePhase.Offer:
                    return tgDP.Item84;
                case ExchangePhase.SideOffer:
                    return tgDP.Item85;
                case ExchangePhase.Grant:
                    return tgDP.Item86;
                // Any phase not listed throws rather than falling back to a default.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }

        }

    }
}

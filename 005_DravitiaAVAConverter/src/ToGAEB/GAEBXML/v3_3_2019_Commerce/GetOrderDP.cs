/*
 * Maps an exchange phase to the order's data-phase code, and throws for any phase not listed.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class GetOrderDP
    {
        public static tgOrderDP Get(ExchangePhase input)
        {
            switch (input)
            {
                // Undefined and the request phases share one code with Base and CostEstimate.
                case ExchangePhase.Undefined:
                case ExchangePhase.Base:
                case ExchangePhase.CostEstimate:
                case ExchangePhase.OfferRequest:
                    return tgOrderDP.Item93;
                case ExchangePhase.Offer:
                case ExchangePhase.SideOffer:
                    return tgOrderDP.Item94;
                case ExchangePhase.Grant:
                    return tgOrderDP.Item96;
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}

using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetOrderDP
    {
        /// <summary>
        /// Gets the GAEB DP value based on the exchange phase
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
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

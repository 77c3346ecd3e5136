/*
 * Translates the converter's ExchangePhase into the matching tgAwardDP value used in GAEB XML 3.1
 * output, with one enum member returned per phase.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetDP
    {
        public static tgAwardDP Get(ExchangePhase input) {
            switch (input)
            {
                case ExchangePhase.Base:
                    return tgAwardDP.Item81;

                case ExchangePhase.CostEstimate:
                    return tgAwardDP.Item82;
                case ExchangePhase.OfferRequest:
                    return tgAwardDP.Item83;
                case ExchangePhase.Offer:
                    return tgAwardDP.Item84;
                case ExchangePhase.SideOffer:
                    return tgAwardDP.Item85;
                // Undefined falls through to the same value as Grant, so an unset phase still
                // produces output instead of an exception.
                case ExchangePhase.Undefined:
                case ExchangePhase.Grant:
                    return tgAwardDP.Item86;

                // Any unlisted value, such as an out-of-range integer cast to ExchangePhase,
                // throws ArgumentException naming input.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}

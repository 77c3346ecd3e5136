/*
 * Maps the model's exchange phase onto the matching tgDP value of the GAEB XML 3.3 schema classes,
 * one enum member per supported phase, so the writer can mark the document's phase.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetDP
    {
        public static Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP Get(ExchangePhase input)
        {
            switch (input)
            {
                // X80, X88 and X89 had cases too (80, 88, 89), for phases the model does not have.
                case ExchangePhase.Base:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item81;
                case ExchangePhase.CostEstimate:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item82;
                case ExchangePhase.OfferRequest:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item83;
                case ExchangePhase.Offer:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item84;
                case ExchangePhase.SideOffer:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item85;
                case ExchangePhase.Grant:
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDP.Item86;
                default:
                    // Any phase without a case, including a value outside the enum, throws instead
                    // of falling back to a default tgDP, so callers must pass one of the six
                    // listed phases.
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}

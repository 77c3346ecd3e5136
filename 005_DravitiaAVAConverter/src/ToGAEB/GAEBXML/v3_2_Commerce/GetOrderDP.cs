using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    /// <summary>
    /// Maps exchange phases to <see cref="tgOrderDP"/>
    /// </summary>
    internal static class GetOrderDP
    {
        /// <summary>
        /// Gets a <see cref="tgOrderDP"/> for a given <see cref="ExchangePhase"/>
        /// </summary>
        /// <param name="input">The input</param>
        /// <returns>Matching <see cref="tgOrderDP"/>, if existing</returns>
        public static tgOrderDP Get(ExchangePhase input)
        {
            // Undefined and the early phases all map to the same order phase, so an unset exchange
            // phase still produces a document.
            switch (input)
            {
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
                // Phases not listed here throw instead of guessing a phase, so new enum members
                // must be added to this switch before they can be exported.
                default:
                    throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
            }
        }
    }
}

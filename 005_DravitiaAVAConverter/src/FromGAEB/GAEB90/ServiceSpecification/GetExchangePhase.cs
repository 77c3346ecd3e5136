using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB90.GAEB;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification
{
    /// <summary>
    /// Translates the fixed-format exchange phase into the model's phase enum.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ExchangePhase Get(DataExchangePhase givenExchangePhase)
        {
            switch (givenExchangePhase)
            {
                case DataExchangePhase.D81:
                    return ExchangePhase.Base;
                case DataExchangePhase.D82:
                    return ExchangePhase.CostEstimate;
                case DataExchangePhase.D83:
                    return ExchangePhase.OfferRequest;
                case DataExchangePhase.D84:
                    return ExchangePhase.Offer;
                case DataExchangePhase.D85:
                    return ExchangePhase.SideOffer;
                case DataExchangePhase.D86:
                    return ExchangePhase.Grant;
                // Any unlisted phase value falls back to the base phase (81) instead of failing,
                // so it is indistinguishable from a real service specification transfer.
                default:
                    return ExchangePhase.Base;
            }
        }
    }
}

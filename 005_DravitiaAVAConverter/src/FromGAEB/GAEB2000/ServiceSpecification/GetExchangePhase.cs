using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Bestellung = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung;
using Vergabe = Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// Maps the award phase to the model's phase; no value or an unmapped one yields Offer.
        /// </summary>
        internal static ExchangePhase Get(Vergabe.DP_Field exchangePhase)
        {
            if (exchangePhase.Value.HasValue)
            {
                switch (exchangePhase.Value.Value)
                {
                    case Vergabe.DP_Field.EnumerationItems._81:
                        return ExchangePhase.Base;
                    case Vergabe.DP_Field.EnumerationItems._82:
                        return ExchangePhase.CostEstimate;
                    case Vergabe.DP_Field.EnumerationItems._83:
                        return ExchangePhase.OfferRequest;
                    case Vergabe.DP_Field.EnumerationItems._84:
                        return ExchangePhase.Offer;
                    case Vergabe.DP_Field.EnumerationItems._85:
                        return ExchangePhase.SideOffer;
                    case Vergabe.DP_Field.EnumerationItems._86:
                        return ExchangePhase.Grant;
                }
            }
            return ExchangePhase.Offer;
        }

        internal static ExchangePhase Get(Bestellung.DP_Field exchangePhase)
        {
            if (exchangePhase.Value.HasValue)
            {
                switch (exchangePhase.Value.Value)
                {
                    case Bestellung.DP_Field.EnumerationItems._93:
                        return ExchangePhase.OfferRequest;
                    case Bestellung.DP_Field.EnumerationItems._94:
                        return ExchangePhase.Offer;
                    // Both codes map to the same model phase, so the distinction between them is
                    // lost after import.
                    case Bestellung.DP_Field.EnumerationItems._96:
                    case Bestellung.DP_Field.EnumerationItems._97:
                        return ExchangePhase.Grant;
                }
            }
            return ExchangePhase.Offer;
        }
    }
}

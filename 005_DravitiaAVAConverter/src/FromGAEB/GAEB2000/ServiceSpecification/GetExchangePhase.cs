/*
 * Maps the exchange phase codes (DP) of GAEB 2000 award and order elements onto the ExchangePhase
 * model. Both overloads fall back to Offer when the field has no value or holds a code without a
 * case, so callers always get a phase.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Bestellung = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung;
using Vergabe = Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal static class GetExchangePhase
    {
        /// <summary>
        /// The award (Vergabe) overload maps six codes one-to-one. Every other code, and an empty
        /// field, yields Offer. The field itself must not be null.
        /// </summary>
        internal static ExchangePhase Get(Vergabe.DP_Field exchangePhase)
        {
            if (exchangePhase.Value.HasValue)
            {
                switch (exchangePhase.Value.Value)
                {
                    case Vergabe.DP_Field.EnumerationItems.Item06:
                        return ExchangePhase.Base;
                    case Vergabe.DP_Field.EnumerationItems.Item07:
                        return ExchangePhase.CostEstimate;
                    case Vergabe.DP_Field.EnumerationItems.Item08:
                        return ExchangePhase.OfferRequest;
                    case Vergabe.DP_Field.EnumerationItems.Item09:
                        return ExchangePhase.Offer;
                    case Vergabe.DP_Field.EnumerationItems.Item10:
                        return ExchangePhase.SideOffer;
                    case Vergabe.DP_Field.EnumerationItems.Item11:
                        return ExchangePhase.Grant;
                    // Item12 (88) had a case too, for a phase the model does not have.
                }
            }
            // An Item09 code and an unmapped code both end here as Offer, so the result cannot
            // tell them apart.
            return ExchangePhase.Offer;
        }

        /// <summary>
        /// The order (Bestellung) overload has the same six mappings as the award overload, plus
        /// extra codes folded onto existing phases. Item14 maps to OfferRequest, Item15 to Offer,
        /// and Item16 and _97 to Grant. The field must not be null.
        /// </summary>
        internal static ExchangePhase Get(Bestellung.DP_Field exchangePhase)
        {
            if (exchangePhase.Value.HasValue)
            {
                switch (exchangePhase.Value.Value)
                {
                    case Bestellung.DP_Field.EnumerationItems.Item06:
                        return ExchangePhase.Base;
                    case Bestellung.DP_Field.EnumerationItems.Item07:
                        return ExchangePhase.CostEstimate;
                    case Bestellung.DP_Field.EnumerationItems.Item08:
                    case Bestellung.DP_Field.EnumerationItems.Item14:
                        return ExchangePhase.OfferRequest;
                    case Bestellung.DP_Field.EnumerationItems.Item09:
                    case Bestellung.DP_Field.EnumerationItems.Item15:
                        return ExchangePhase.Offer;
                    case Bestellung.DP_Field.EnumerationItems.Item10:
                        return ExchangePhase.SideOffer;
                    case Bestellung.DP_Field.EnumerationItems.Item11:
                    case Bestellung.DP_Field.EnumerationItems.Item16:
                    case Bestellung.DP_Field.EnumerationItems._97:
                        return ExchangePhase.Grant;
                }
            }
            // Any unlisted code, or a field without a value, yields Offer, as in the award
            // overload.
            return ExchangePhase.Offer;
        }
    }
}

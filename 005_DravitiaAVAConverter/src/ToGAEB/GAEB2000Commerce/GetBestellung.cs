/*
 * Assembles the order body of a GAEB 2000 commerce export for one service specification: the data
 * phase, order information, supplier, customer and delivery place, then one entry per position
 * and, if the options ask for it, per note text. A single running order counter is handed to each
 * child in turn, so children are numbered in the sequence they are written. Positions also get
 * their own 1-based running number, kept apart from that counter. Party blocks are built only for
 * parties that are set and are dropped when they end up empty.
 */
using Dravitia.AVA.Converter.ToGAEB.GAEB2000;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.Collections.Generic;
using System.Linq;
using NoteText = Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText;
using PartyInformation = Dravitia.AVA.Contents.PartyInformation;
using Position = Dravitia.AVA.Contents.ServiceSpecificationContents.Position;
using BestKunde = Dravitia.GAEB.GAEB2000.GAEB.Elements.BestKunde;
using BestLieferant = Dravitia.GAEB.GAEB2000.GAEB.Elements.BestLieferant;
using BestLieferort = Dravitia.GAEB.GAEB2000.GAEB.Elements.BestLieferort;
using Bestellung = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000Commerce
{
    internal static class GetBestellung
    {
        /// <summary>
        /// Returns null when the project is null or the index is past the last specification; null
        /// options fall back to a new instance.
        /// </summary>
        public static Bestellung_Element Get(Project input, int servSpecIndex, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null || input.ServiceSpecifications.Count < servSpecIndex + 1)
            {
                return null;
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var servSpec = input.ServiceSpecifications[servSpecIndex];
            var result = new Bestellung_Element(2);
            int order = 0;
            // An explicit target phase in the options overrides the specification's own phase.
            // Undefined in the options means keep the specification's phase.
            var exPhase = gaebExportOptions.TargetExchangePhase == AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                ? servSpec.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;
            // DP takes order 0 and BestInfo order 1 in every case, even when GetBestInfo returns
            // null. The three party blocks use up an order only when their source party is
            // non-null. Example: no bidder, a buyer and no site give BestKunde order 2 and the
            // first position order 3.
            result.DP = GetDp(order++, exPhase);
            result.BestInfo = GetBestInfo.Get(input, servSpecIndex, order++, gaebExportOptions);
            result.BestLieferant = servSpec.Bidder == null ? null : GetBestLieferant(servSpec.Bidder, order++);
            // Buyer and site are read from the specification's ProjectInformation, while
            // GetBestInfo reads the currency from the project's.
            result.BestKunde = servSpec.ProjectInformation.Buyer == null ? null : GetBestKunde(servSpec.ProjectInformation.Buyer, order++);
            result.BestLieferort = servSpec.ProjectInformation.Site == null ? null : GetBestLieferort(servSpec.ProjectInformation.Site, order++);
            // Flattens the tree in RecursiveElements order. Opening and closing texts are left
            // out. Other note texts are kept only when IncludeNoteTextsInCommerceExchange is set,
            // which is the case GetBestInfo skips when it builds BestZusText.
            List<IElement> allElements = servSpec.RecursiveElements().Where(e => e is Position || (gaebExportOptions.Gaeb2000Options.IncludeNoteTextsInCommerceExchange && e is NoteText t && !t.IsOpeningText && !t.IsClosingText)).ToList();
            if (allElements.Any())
            {
                // Counts positions only: for Position, NoteText, Position the positions get
                // numbers 1 and 2, while the order counter runs on across all three.
                var posCount = 1;
                foreach (var element in allElements)
                {
                    switch (element)
                    {
                        case Position p:
                            // Created lazily, so BestPosition stays null when the specification
                            // has no positions.
                            if (result.BestPosition == null)
                            {
                                result.BestPosition = new System.Collections.Generic.List<BestPosition_Element>();
                            }
                            var bestPosition = GetBestPosition.Get(p, order++, posCount++, exportPlugin, gaebExportOptions);
                            result.BestPosition.Add(bestPosition);
                            break;
                        case NoteText n:
                            var hinweis = GetHinweis.Get(n, order++, exportPlugin);
                            result.AdditionalContent.Add(hinweis);
                            break;
                        default:
                            throw new System.NotImplementedException($"Only positions and note texts are currently supported to be exported to GAEB 2000 commerce");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the exchange phase to the GAEB data phase. Every offer-related phase, Undefined
        /// and any unknown value all map to _14.
        /// </summary>
        private static Bestellung.DP_Field GetDp(int order, AVA.Contents.ServiceSpecificationContents.ExchangePhase input)
        {
            var result = new Bestellung.DP_Field(order);
            // Undefined, Base, CostEstimate and OfferRequest give _93; Offer and SideOffer give
            // _94; Grant gives _96; any other phase falls back to _93.
            switch (input)
            {
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined:
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.Base:
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate:
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest:
                    result.Value = Bestellung.DP_Field.EnumerationItems._93;
                    break;
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer:
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.SideOffer:
                    result.Value = Bestellung.DP_Field.EnumerationItems._94;
                    break;
                case AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant:
                    result.Value = Bestellung.DP_Field.EnumerationItems._96;
                    break;
                default:
                    result.Value = Bestellung.DP_Field.EnumerationItems._93;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Inside the block, IDNr takes sub-order 0 and the address sub-order 1. The block becomes
        /// null when neither produced content, although the caller has already used up the order it
        /// passed in.
        /// </summary>
        private static BestKunde_Element GetBestKunde(PartyInformation input, int order)
        {
            var result = new BestKunde_Element(order)
            {
                IDNr = string.IsNullOrWhiteSpace(input.Identifier)
                    ? null
                    : new BestKunde.IDNr_Field(default) { Value = input.Identifier },
                Adresse = GetAdresse.Get(input, 1)
            };
            return result.ContentsList().Count == 0 ? null : result;
        }

        /// <summary>
        /// Same shape as GetBestKunde, applied to the bidder: it yields null when it has neither an
        /// identifier nor an address.
        /// </summary>
        private static BestLieferant_Element GetBestLieferant(PartyInformation input, int order)
        {
            var result = new BestLieferant_Element(order)
            {
                IDNr = string.IsNullOrWhiteSpace(input.Identifier)
                    ? null
                    : new BestLieferant.IDNr_Field(default) { Value = input.Identifier },
                Adresse = GetAdresse.Get(input, 1)
            };
            return result.ContentsList().Count == 0 ? null : result;
        }

        /// <summary>
        /// Same shape as GetBestKunde, applied to the site used as delivery place.
        /// </summary>
        private static BestLieferort_Element GetBestLieferort(PartyInformation input, int order)
        {
            var result = new BestLieferort_Element(order)
            {
                IDNr = string.IsNullOrWhiteSpace(input.Identifier)
                    ? null
                    : new BestLieferort.IDNr_Field(default) { Value = input.Identifier },
                Adresse = GetAdresse.Get(input, 1)
            };
            return result.ContentsList().Count == 0 ? null : result;
        }
    }
}

/*
 * Assembles the award element of a GAEB 2000 export for one service specification of a project.
 * The exchange phase code comes first, then the award information, then the buyer, the bidder,
 * each requester, each notification site and the execution site, and finally the bill of
 * quantities. One counter hands each of these the next position. The party helpers share one
 * shape: the address at position 0 and optional identifier fields at fixed positions. Remarks go
 * into a single additional-text entry. Each helper returns null when nothing was filled.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System.Linq;
using AG = Dravitia.GAEB.GAEB2000.GAEB.Elements.AG;
using AN = Dravitia.GAEB.GAEB2000.GAEB.Elements.AN;
using Vergabe = Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe;
using ZusText = Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText;
using AusfOrt = Dravitia.GAEB.GAEB2000.GAEB.Elements.AusfOrt;
using Bedarfstraeger = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bedarfstraeger;
using BenachOrt = Dravitia.GAEB.GAEB2000.GAEB.Elements.BenachOrt;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetVergabe
    {
        public static Vergabe_Element Get(Project input,
            int servSpecIndex,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null,
            IRtfImageConverter imageConverter = null)
        {
            // A specification index at or past the end returns null: with two specifications,
            // index 2 gives 2 < 3, so there is no award element.
            if (input == null || input.ServiceSpecifications.Count < servSpecIndex + 1)
            {
                return null;
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var servSpec = input.ServiceSpecifications[servSpecIndex];

            var vergabe = new Vergabe_Element(2);
            var internOrder = 0;

            // Without a target exchange phase in the export options, the one of the document is used
            var exchangePhase = gaebExportOptions.TargetExchangePhase == ExchangePhase.Undefined
                ? servSpec.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;

            // DP always takes position 0 and VergabeInfo position 1. Later parts take the next
            // positions only when their source exists, and LV receives the counter's current value
            // without advancing it.
            vergabe.DP = GetDp(internOrder++, exchangePhase);
            vergabe.VergabeInfo = GetVergabeInfo.Get(input, servSpecIndex, internOrder++, gaebExportOptions);

            // The buyer's position is consumed whenever a buyer exists, even if GetAg returns null
            // because every field was empty.
            vergabe.AG = servSpec.ProjectInformation.Buyer == null
                ? null
                : GetAg(servSpec.ProjectInformation.Buyer, internOrder++);

            vergabe.AN = servSpec.Bidder == null
                ? null
                : GetAn(servSpec.Bidder, servSpec.BidderDiscriminator, internOrder++);

            // Each requester gets its own position in list order. The list is created on the first
            // requester, so Bedarfstraeger stays null when there are none.
            if (servSpec.ProjectInformation.Requesters.Any())
            {
                foreach (var requester in servSpec.ProjectInformation.Requesters)
                {
                    vergabe.Bedarfstraeger = vergabe.Bedarfstraeger ?? new System.Collections.Generic.List<Bedarfstraeger_Element>();
                    vergabe.Bedarfstraeger.Add(GetBedarfstraeger(requester, internOrder++));
                }
            }

            // Notification sites follow the same pattern as requesters and continue the same
            // counter after them.
            if (servSpec.ProjectInformation.NotificationSites.Any())
            {
                foreach (var notificationSite in servSpec.ProjectInformation.NotificationSites)
                {
                    vergabe.BenachOrt = vergabe.BenachOrt ?? new System.Collections.Generic.List<BenachOrt_Element>();
                    vergabe.BenachOrt.Add(GetBenachOrt(notificationSite, internOrder++));
                }
            }

            // The execution site becomes a one-entry list only when GetAusfOrt produces content,
            // but its position is consumed either way.
            if (servSpec.ProjectInformation.Site != null)
            {
                var ausfOrt = GetAusfOrt(servSpec.ProjectInformation.Site, internOrder++);
                if (ausfOrt != null)
                {
                    vergabe.AusfOrt = new System.Collections.Generic.List<AusfOrt_Element> { ausfOrt };
                }
            }

            vergabe.LV = GetLV.Get(servSpec, internOrder, input, exportPlugin, gaebExportOptions, imageConverter);
            return vergabe;
        }

        /// <summary>
        /// Maps the exchange phase to its GAEB 2000 code; phases without a match, including
        /// Undefined, fall back to 81.
        /// </summary>
        private static Vergabe.DP_Field GetDp(int order, ExchangePhase input)
        {
            var result = new Vergabe.DP_Field(order);
            // The phase passed in has already been resolved against the options. With no target
            // phase and a document phase of Offer, the result is _84; Grant gives _86.
            switch (input)
            {
                case ExchangePhase.Base:
                    result.Value = Vergabe.DP_Field.EnumerationItems._81;
                    break;
                case ExchangePhase.CostEstimate:
                    result.Value = Vergabe.DP_Field.EnumerationItems._82;
                    break;
                case ExchangePhase.OfferRequest:
                    result.Value = Vergabe.DP_Field.EnumerationItems._83;
                    break;
                case ExchangePhase.Offer:
                    result.Value = Vergabe.DP_Field.EnumerationItems._84;
                    break;
                case ExchangePhase.SideOffer:
                    result.Value = Vergabe.DP_Field.EnumerationItems._85;
                    break;
                case ExchangePhase.Grant:
                    result.Value = Vergabe.DP_Field.EnumerationItems._86;
                    break;
                default:
                    result.Value = Vergabe.DP_Field.EnumerationItems._81;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Field positions inside the buyer element are fixed from 0 to 5 no matter which fields
        /// are present. ArtStaat holds the literal "EWR" only when the party is marked as in the
        /// European Economic Area.
        /// </summary>
        private static AG_Element GetAg(PartyInformation input, int order)
        {
            var party = new AG_Element(order)
            {
                Adresse = GetAdresse.Get(input, 0),
                DVNr = string.IsNullOrWhiteSpace(input.Identifier) 
                    ? null 
                    : new AG.DVNr_Field(1) { Value = input.Identifier },
                VergNr = string.IsNullOrWhiteSpace(input.AwardIdentifier) 
                    ? null 
                    : new AG.VergNr_Field(2) { Value = input.AwardIdentifier },
                ArtStaat = !input.IsInEuropeanEconomicArea 
                    ? null 
                    : new AG.ArtStaat_Field(3) { Value = "EWR" },
                DebitorNr = string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier) 
                    ? null 
                    : new AG.DebitorNr_Field(4) { Value = input.CreditorOrDebtorIdentifier },
                NameStaat = string.IsNullOrWhiteSpace(input.CountryCode) 
                    ? null 
                    : new AG.NameStaat_Field(5) { Value = input.CountryCode },
            };

            // Non-blank remarks become one additional-text entry whose Text field is at position
            // 0.
            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                party.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                party.ZusText.Add(new ZusText_Element(2)
                {
                    Text = new ZusText.Text_Field(0)
                    {
                        Value = input.Remarks
                    }
                });
            }

            // If the address and every optional field are absent, the buyer element is dropped as
            // null.
            return party.ContentsList().Count == 0 ? null : party;
        }

        /// <summary>
        /// Mirrors GetAg for the bidder. The bidder number comes from the specification's bidder
        /// discriminator instead of the party, and the creditor/debtor identifier fills KreditorNr
        /// where the buyer uses DebitorNr.
        /// </summary>
        private static AN_Element GetAn(PartyInformation input, string bidderDiscriminator, int order)
        {
            var party = new AN_Element(order)
            {
                Adresse = GetAdresse.Get(input, 0),
                DVNr = string.IsNullOrWhiteSpace(input.Identifier)
                    ? null
                    : new AN.DVNr_Field(1) { Value = input.Identifier },
                VergNr = string.IsNullOrWhiteSpace(input.AwardIdentifier)
                    ? null
                    : new AN.VergNr_Field(2) { Value = input.AwardIdentifier },
                BieterNr = string.IsNullOrWhiteSpace(bidderDiscriminator) 
                    ? null 
                    : new AN.BieterNr_Field(3){ Value = bidderDiscriminator },
                ArtStaat = !input.IsInEuropeanEconomicArea
                    ? null
                    : new AN.ArtStaat_Field(3) { Value = "EWR" },
                KreditorNr = string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier)
                    ? null
                    : new AN.KreditorNr_Field(4) { Value = input.CreditorOrDebtorIdentifier },
                NameStaat = string.IsNullOrWhiteSpace(input.CountryCode)
                    ? null
                    : new AN.NameStaat_Field(5) { Value = input.CountryCode },
            };
            
            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                party.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                party.ZusText.Add(new ZusText_Element(2)
                {
                    Text = new ZusText.Text_Field(0)
                    {
                        Value = input.Remarks
                    }
                });
            }

            return party.ContentsList().Count == 0 ? null : party;
        }

        /// <summary>
        /// Builds a requester element from the address, the identifier as BedarfTrIdNr and the
        /// remarks. It returns null when all of them are empty.
        /// </summary>
        private static Bedarfstraeger_Element GetBedarfstraeger(PartyInformation input, int order)
        {
            var requester = new Bedarfstraeger_Element(order)
            {
                Adresse = GetAdresse.Get(input, 0),
                BedarfTrIdNr = string.IsNullOrWhiteSpace(input.Identifier)
                ? null
                : new Bedarfstraeger.BedarfTrIdNr_Field(1) { Value = input.Identifier },
            };

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                requester.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                requester.ZusText.Add(new ZusText_Element(2)
                {
                    Text = new ZusText.Text_Field(0)
                    {
                        Value = input.Remarks
                    }
                });
            }

            return requester.ContentsList().Count == 0 ? null : requester;
        }

        /// <summary>
        /// Same shape as GetBedarfstraeger for a notification site, with the identifier written as
        /// BenachOrtIdNr.
        /// </summary>
        private static BenachOrt_Element GetBenachOrt(PartyInformation input, int order)
        {
            var notificationSite = new BenachOrt_Element(order)
            {
                Adresse = GetAdresse.Get(input, 0),
                BenachOrtIdNr = string.IsNullOrWhiteSpace(input.Identifier)
                ? null
                : new BenachOrt.BenachOrtIdNr_Field(1) { Value = input.Identifier },
            };

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                notificationSite.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                notificationSite.ZusText.Add(new ZusText_Element(2)
                {
                    Text = new ZusText.Text_Field(0)
                    {
                        Value = input.Remarks
                    }
                });
            }

            return notificationSite.ContentsList().Count == 0 ? null : notificationSite;
        }

        /// <summary>
        /// Same shape again for the execution site, with the identifier written as AusfOrtIdNr. A
        /// null result here makes the caller leave AusfOrt unset.
        /// </summary>
        private static AusfOrt_Element GetAusfOrt(PartyInformation input, int order)
        {
            var executionSite = new AusfOrt_Element(order)
            {
                Adresse = GetAdresse.Get(input, 0),
                AusfOrtIdNr = string.IsNullOrWhiteSpace(input.Identifier)
                ? null
                : new AusfOrt.AusfOrtIdNr_Field(1) { Value = input.Identifier },
            };

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                executionSite.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                executionSite.ZusText.Add(new ZusText_Element(2)
                {
                    Text = new ZusText.Text_Field(0)
                    {
                        Value = input.Remarks
                    }
                });
            }

            return executionSite.ContentsList().Count == 0 ? null : executionSite;
        }
    }
}

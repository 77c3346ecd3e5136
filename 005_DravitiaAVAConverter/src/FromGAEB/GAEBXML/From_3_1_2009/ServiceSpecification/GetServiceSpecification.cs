/*
 * Fills a ServiceSpecification from a GAEB XML award tree (tgGAEB) in one call to Set, which runs
 * a fixed sequence. First come cash discounts and opening texts, then header fields, catalogues,
 * exchange phase, tax rate and dates. The BoQ body is then converted element by element through
 * GetElement, repetition links are resolved, and totals are applied. Closing texts and award
 * properties come last. Because notes and body elements are appended to the same Elements list in
 * this order, opening notes precede the body and closing notes follow it. The project, finalizer,
 * HTML reader and import options are held for the call and handed to GetElement for every
 * top-level body element.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification
{
    internal class GetServiceSpecification
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The file, project and finalizer are required and throw a parameterless
        /// ArgumentNullException together, while the HTML reader throws with its own name;
        /// importOptions may be null and is passed on to GetElement unchanged.
        /// </summary>
        internal GetServiceSpecification(tgGAEB givenGaebFileXml,
            Project givenProject,
            Finalizer givenFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions)
        {
            if (givenGaebFileXml == null
                || givenProject == null
                || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml is null)
            {
                return;
            }
            GetTradeDiscountData(givenServiceSpecification);

            // Opening texts
            SetBeginingAddTexts(givenServiceSpecification);

            // Whitespace-only or missing locations become null, and other values are trimmed at
            // both ends, unlike Name and Description below, which only lose trailing whitespace.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;

            }
            // ShouldSerializeCOStatus is used as the presence check, so an absent status leaves
            // AddendumStatus at whatever the specification already held.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() == true)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }

            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }

            givenServiceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.GaebXml;

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            // Runs after Name and Description but before any body element is read, so catalogue
            // references exist before elements are converted.
            SetProjectCatalogues(givenServiceSpecification);

            // Without a DP value the phase is Undefined; the phase chosen here decides the tax
            // handling just below.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true ? Contents.ServiceSpecificationContents.ExchangePhase.Undefined :
                GetExchangePhase.Get(GaebFileXml.Award.DP);

            // A VAT value of 19 in the totals becomes a TaxRate of 0.19. Without one, only the
            // Offer, SideOffer and Grant phases are flagged as having an unset rate, and every
            // other phase leaves the tax fields untouched.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01M;
            }
            else if (givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Offer
                || givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.SideOffer
                || givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // The date and the time-of-day arrive as separate values and are merged. A Date at
            // midnight with a Time of 14:30:00 adds 52200 seconds, giving 14:30 on that date. A
            // missing GAEBInfo yields default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default;
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default;
            // Built the same way from OpenDate and OpenTime; a missing AwardInfo yields
            // default(DateTime).
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default;

            if (GaebFileXml?.Award?.BoQ?.BoQBody != null && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                /// Setting this flag saves on a lot of processing resources. After all 
                /// elements are read, the prices are recalculated manually, once. This
                /// saves "thousands" of calculation for large projects.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                // Duplicate item numbers and element ids are tolerated while the tree is
                // bulk-loaded and are checked again once the flags are reset after the loop.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;
                // These lookups and the repetition helper are created once and shared by every
                // top-level element, so base items found under one category stay visible while
                // later categories are converted.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var element in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Only categories, item lists, performance descriptions and remarks are
                    // converted at top level; any other body item is skipped.
                    if (element is tgBoQCtgy
                        || element is tgItemlist
                        || element is tgPerfDescr
                        || element is tgRemark)
                    {
                        /// The current element and possible children are added to the internal
                        /// element container
                        var createdAvaElements = GetElement.Get(element, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                        if (createdAvaElements != null && createdAvaElements.Count > 0)
                        {
                            foreach (var subElement in createdAvaElements)
                            {
                                givenServiceSpecification.Elements.Add(subElement);
                            }
                        }
                    }
                }

                // Repetition links are resolved only after the whole tree exists, because a base
                // item can appear after its repetition. Nested positions are searched as well, and
                // a position never points to itself.
                foreach (KeyValuePair<Contents.ServiceSpecificationContents.Position, string> basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Positions are matched on GaebXmlId across the whole nested tree. If several
                    // share an id, the first one in RecursiveElements order wins, and an unmatched
                    // id leaves RepetitionTo unset.
                    var basePosition = givenServiceSpecification.RecursiveElements().OfType<Contents.ServiceSpecificationContents.Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    if (!(basePosition is null) && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // ItemsElementName and Items are parallel arrays, so index i names the kind of total
            // whose value sits in Items[i].
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        // The total after discount is not stored.
                        case ItemsChoiceType1.TotAfterDisc:
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // A percentage of 3 becomes a DeductionFactor of 0.03.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotalLSUM:
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        // Any other kind of total stops the import with NotImplementedException.
                        default:
                            throw new NotImplementedException();
                    }
                }
            }

            SetFinishingAddTexts(givenServiceSpecification);

            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Converts award-level additional texts into NoteText elements marked as opening text.
        /// Each text is serialized back to XML and parsed by the HTML reader, and a text is dropped
        /// when both its short and long HTML are blank.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award.AddText != null
                && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var gaebAddText in GaebFileXml.Award.AddText)
                {
                    var addTextContent = gaebAddText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(addTextContent);
                    if (!(string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                        && string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText)))
                    {
                        var noteText = new Contents.ServiceSpecificationContents.NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsOpeningText = true
                        };

                        givenServiceSpecification.Elements.Add(noteText);
                    }
                }
            }
        }
        /// <summary>
        /// Works the same way as the opening texts but reads the document-level AddText list and
        /// marks the notes as closing text. It is called after the body so these notes end up last
        /// in Elements.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null
                && GaebFileXml.AddText.Count > 0)
            {
                foreach (var gaebAddText in GaebFileXml.AddText)
                {
                    var addTextContent = gaebAddText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(addTextContent);
                    if (!(string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                        && string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText)))
                    {
                        var noteText = new Contents.ServiceSpecificationContents.NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsClosingText = true
                        };

                        givenServiceSpecification.Elements.Add(noteText);
                    }
                }
            }
        }

        /// <summary>
        /// Only cash discounts expressed in days are read; other discount kinds are filtered out by
        /// the Where clause.
        /// </summary>
        private void GetTradeDiscountData(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml?.Award?.AwardInfo?.CashDiscount != null
                && GaebFileXml.Award.AwardInfo.CashDiscount.Count > 0)
            {
                foreach (var discountBase in GaebFileXml.Award.AwardInfo.CashDiscount
                    .Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    var discountDays = (discountBase.Item as tgCashDiscountCashDiscDays) as tgCashDiscDays;
                    // A Days value that is not an integer ends the whole method, so discounts
                    // listed after it are not added either.
                    if (!int.TryParse(discountDays.Days, out var discountDaysNum))
                    {
                        return;
                    }
                    // Days "14" with DiscountPcnt 2 gives Deadline 14 and Rate 0.02.
                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(
                        new Contents.ServiceSpecificationContents.TradeDiscount
                        {
                            Deadline = discountDaysNum,
                            Rate = discountBase.DiscountPcnt * 0.01M
                        });
                }
            }
        }

        private void SetProjectCatalogues(Contents.ServiceSpecification serviceSpecification)
        {
            // Without catalogues the method returns early, so catalogue assignments are not read
            // either.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                return;
            }
            var gaebProjectCatalogues = GaebFileXml.Award.BoQ.BoQInfo.Ctlg;
            foreach (var projCatalogue in ProjectCatalogueReader.GetProjectCatalogues(gaebProjectCatalogues))
            {
                serviceSpecification.ProjectCatalogues.Add(projCatalogue);
            }

            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }
            var gaebCatalogueAssign = GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign;
            // References are matched against every catalogue now in ProjectCatalogues, so the
            // catalogues have to be added first, as done just above.
            foreach (var projCatalogue in ProjectCatalogueReader.ReadCatalogueReferences(gaebCatalogueAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(projCatalogue);
            }
        }

        private void ReadAwardProperties(Contents.ServiceSpecification serviceSpecification)
        {
            // Each award field is copied only when the schema marks it as present, so absent
            // values leave the specification's existing values untouched.
            if (GaebFileXml.ShouldSerializeAward() && GaebFileXml.Award.ShouldSerializeAwardInfo())
            {
                var award = GaebFileXml.Award.AwardInfo;

                if (award.CnstStartSpecified)
                {
                    serviceSpecification.PlannedExecutionStart = award.CnstStart;
                }

                if (award.CnstEndSpecified)
                {
                    serviceSpecification.PlannedExecutionEnd = award.CnstEnd;
                }

                if (award.ContrDateSpecified)
                {
                    serviceSpecification.ContractDate = award.ContrDate;
                }

                if (award.ShouldSerializeContrNo())
                {
                    serviceSpecification.ContractIdentifier = award.ContrNo;
                }

                if (award.AcceptDateSpecified)
                {
                    serviceSpecification.ApprovalDate = award.AcceptDate;
                }

                if (award.ShouldSerializeAcceptType())
                {
                    serviceSpecification.TypeOfApproval = award.AcceptType;
                }

                if (award.WarrEndSpecified)
                {
                    serviceSpecification.WarrantyEnd = award.WarrEnd;
                }

                if (award.WarrantPcntSpecified)
                {
                    // Percentages are stored as fractions: a WarrantPcnt of 5 becomes 0.05, and
                    // the same holds for PerformPcnt below.
                    serviceSpecification.WarrantyBondPercentage = award.WarrantPcnt * 0.01M;
                }

                if (award.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = award.PerformPcnt * 0.01M;
                }

                if (award.BidDateSpecified)
                {
                    // A bid date that is flagged as present but still holds default(DateTime) is
                    // ignored.
                    if (award.BidDate != default)
                    {
                        serviceSpecification.BidDate = award.BidDate;
                    }
                }

                // A duration needs its unit, its value and an integer parse to succeed. A WarrDur
                // of "2" with unit Months gives 2 months, while units other than Years or Months
                // leave WarrantyDuration unset.
                if (award.WarrUnitSpecified && award.ShouldSerializeWarrDur() && int.TryParse(award.WarrDur, out var duration))
                {
                    switch (award.WarrUnit)
                    {
                        case tgAwardInfoWarrUnit.Years:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = duration,
                                Unit = DurationUnit.Years
                            };
                            break;
                        case tgAwardInfoWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = duration,
                                Unit = DurationUnit.Months
                            };
                            break;
                    }
                }
            }
        }
    }
}

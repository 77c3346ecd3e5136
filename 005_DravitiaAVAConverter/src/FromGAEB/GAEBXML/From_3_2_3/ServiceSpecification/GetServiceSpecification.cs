/*
 * Copies the header, body and award data of a parsed GAEB XML 3.2.3 document onto an AVA
 * ServiceSpecification. The constructor keeps the parsed root, project, finalizer, HTML reader and
 * options, and Set is the entry point that uses them. Set first fills header fields, opening
 * texts, catalogues, exchange phase and tax. It then converts the top-level body items through
 * Elements.GetElement.Get and links repetition positions to their base positions once every
 * element exists. Last it applies totals, closing texts and award data, so the Elements collection
 * ends up as opening notes, then body elements, then closing notes.
 */
using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    internal partial class GetServiceSpecification
    {
        /// <summary>
        /// Turns each serialized AddText block into HTML short and long text, and is also passed to
        /// every element conversion; the constructor rejects null.
        /// </summary>
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Not null-checked; it is passed unchanged to each element conversion.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        internal GetServiceSpecification(Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
        {
            // The three core inputs are checked together, so the exception carries no parameter
            // name, unlike the HTML reader check below.
            if (givenGaebFileXml == null || givenProject == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB GaebFileXml { get; }

        private Project Project { get; }

        private Finalizer Finalizer { get; }

        /// <summary>
        /// Writes into the given specification in place; importPlugin may be null and is only
        /// passed on to element conversion.
        /// </summary>
        internal void Set(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            GetTradeDiscountData(givenServiceSpecification);
            // Runs before any body element is added, so opening notes come first in Elements.
            SetBeginingAddTexts(givenServiceSpecification);
            // A missing or whitespace-only value becomes null; otherwise the value is trimmed at
            // both ends, while Name and Description below only lose trailing whitespace.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? default : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();
            // CONo is copied untrimmed; when it is absent, the existing AddendumNumber is left
            // unchanged.
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }

            // Comparing to true treats any null link in the chain as false, so COStatus is only
            // converted when it is present.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() == true)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }

            // The ID is taken only when the schema marks it as set and it holds visible text.
            if (GaebFileXml.Award?.BoQ != null
                && GaebFileXml.Award.BoQ.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }

            // Origin is always set to GaebXml, whatever the file contains.
            givenServiceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.GaebXml;
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            // Runs before the element loop, so ProjectCatalogues and CatalogueReferences are
            // already filled when GetElement.Get receives the specification.
            SetProjectCatalogues(givenServiceSpecification);
            // Must be set before the tax step, which falls back on the phase; a missing DP gives
            // Undefined.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true
                ? Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                : GetExchangePhase.Get(GaebFileXml.Award.DP);
            // VAT is stored as a percentage and turned into a fraction, so 19 becomes 0.19;
            // without VAT, only Offer, SideOffer and Grant flag the rate as unset, and other
            // phases leave tax untouched.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01m;
            }
            else if (givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Offer
                || givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.SideOffer
                || givenServiceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // Adds the time of day as seconds to Date; a Time of 14:30:00 adds 52,200 seconds,
            // which only gives the right moment if Date holds no time part.
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds);
            // A missing Award or AwardInfo gives default(DateTime).
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default;
            // Adds OpenTime's seconds to OpenDate in the same way; a missing Award or AwardInfo
            // gives default(DateTime).
            givenServiceSpecification.OfferByDate = GaebFileXml?.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default;
            // Elements are converted only when the body holds at least one item.
            if (GaebFileXml?.Award?.BoQ?.BoQBody != null
                && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // We'll do a little hackery around the Repetition of positions,
                // since GAEB 3.2.3 supports Lots specifically for build lists, while
                // in AVA repetition has to be done manually via drag/drop actions by the user
                // or can optionally be configured via the imported files (at writing time
                // that's AVA and D80)

                // This can lead to an error, because build lists may be included before the
                // base positions have been included in the AVA output
                // We'll fix this by adding a temporary event-handler and ignoring the
                // emitted ElementAdded event during import
                givenServiceSpecification.IgnoreChildPriceUpdates = true;

                // Some AVA files passed through other systems have duplicate IDs
                // we want to ignore these but still import the contents. Invalid items are then
                // removed at the end of this method
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                // All three flags are switched off again after the repetition links are set; an
                // exception thrown inside the loop leaves them set.
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // Both maps live across every GetElement.Get call in the loop, so entries recorded
                // while converting one top-level item can be found by later ones.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();

                // Used for to correctly retrieve base positions when using the open normposition format
                var repetitionPositionHelper = new RepetitionPositionHelper();

                // Only categories, item lists, performance descriptions and remarks are converted;
                // any other item type is skipped.
                foreach (var currentElement in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    if (currentElement is Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgBoQCtgy ||
                        currentElement is Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgItemlist ||
                        currentElement is Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgPerfDescr ||
                        currentElement is Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgRemark)
                    {
                        var newElements = Elements.GetElement.Get(currentElement, this.Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                        // A null or empty result adds nothing; otherwise the elements are added in
                        // the order returned.
                        if (newElements != null && newElements.Count > 0)
                        {
                            foreach (var addedElement in newElements)
                            {
                                givenServiceSpecification.Elements.Add(addedElement);
                            }
                        }
                    }
                }

                // Now update the repetition positions accordingly
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Elements at any depth are searched here.
                    var basePosition = givenServiceSpecification.RecursiveElements()
                        .OfType<Contents.ServiceSpecificationContents.Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // The lookup runs only after the whole body is added, because a base position
                    // may appear later in the file than its repetition; if no position with that
                    // GaebXmlId exists, or the match is the repetition itself, RepetitionTo is
                    // left unchanged.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        // When several positions share the GaebXmlId, the first one in
                        // RecursiveElements order is used.
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                // Restores normal checking now that import of the body is done.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }
            // ItemsElementName and Items run in parallel: entry i of the name array says what
            // Items[i] holds.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null &&
                GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.ItemsChoiceType1.TotAfterDisc:
                            // This value is read from the PriceInformation in the finalization step
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.ItemsChoiceType1.DiscountAmt:
                            // DiscountAmt is an absolute amount and is copied as it is.
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.ItemsChoiceType1.DiscountPcnt:
                            // The percentage becomes a fraction, so 3 gives 0.03.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.ItemsChoiceType1.TotalLSUM:
                            // TotalLSUM is stored as the flat sum of the price information.
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;

                        default:
                            // Any other total type stops Set with an exception after the body
                            // elements are already added, so closing texts and award data are not
                            // read.
                            throw new NotImplementedException();
                    }
                }
            }

            // Runs after the body, so closing notes follow all body elements.
            SetFinishingAddTexts(givenServiceSpecification);
            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Each AddText block is serialized back to XML and read into HTML; entries whose short and
        /// long text are both blank are dropped, and the others become opening notes.
        /// </summary>
        private void SetBeginingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award.AddText != null
                && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var item in GaebFileXml.Award.AddText)
                {
                    var serializedItem = item.Serialize();
                    var textDescription = _gaebHtmlReader.DeserializeDescription(serializedItem);
                    if (!string.IsNullOrWhiteSpace(textDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(textDescription.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new Contents.ServiceSpecificationContents.NoteText
                        {
                            HtmlShortText = textDescription.HtmlShortText,
                            HtmlLongText = textDescription.HtmlLongText,
                            IsOpeningText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Handles the root-level AddText blocks the same way as the opening texts, but marks the
        /// notes as closing texts.
        /// </summary>
        private void SetFinishingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null
                && GaebFileXml.AddText.Count > 0)
            {
                foreach (var item in GaebFileXml.AddText)
                {
                    var serializedItem = item.Serialize();
                    var textDescription = _gaebHtmlReader.DeserializeDescription(serializedItem);
                    if (!string.IsNullOrWhiteSpace(textDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(textDescription.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new Contents.ServiceSpecificationContents.NoteText
                        {
                            HtmlShortText = textDescription.HtmlShortText,
                            HtmlLongText = textDescription.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Entries are appended to both collections; existing entries stay.
        /// </summary>
        private void SetProjectCatalogues(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            // Project catalogue
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                // Without a catalogue, CtlgAssign is never read, so catalogue assignments are
                // ignored.
                return;
            }

            foreach (var item in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg))
            {
                serviceSpecification.ProjectCatalogues.Add(item);
            }

            // Catalogue to position references
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            // References are resolved against the ProjectCatalogues collection that was just
            // filled above.
            foreach (var item in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(item);
            }
        }

        /// <summary>
        /// Copies an award field only when the schema marks it as set, so every other property
        /// keeps its earlier value.
        /// </summary>
        private void ReadAwardProperties(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml.ShouldSerializeAward()
                && GaebFileXml.Award.ShouldSerializeAwardInfo())
            {
                var awardInformation = GaebFileXml.Award.AwardInfo;
                if (awardInformation.CnstStartSpecified)
                {
                    serviceSpecification.PlannedExecutionStart = awardInformation.CnstStart;
                }

                if (awardInformation.CnstEndSpecified)
                {
                    serviceSpecification.PlannedExecutionEnd = awardInformation.CnstEnd;
                }

                if (awardInformation.ContrDateSpecified)
                {
                    serviceSpecification.ContractDate = awardInformation.ContrDate;
                }

                if (awardInformation.ShouldSerializeContrNo())
                {
                    serviceSpecification.ContractIdentifier = awardInformation.ContrNo;
                }

                if (awardInformation.AcceptDateSpecified)
                {
                    serviceSpecification.ApprovalDate = awardInformation.AcceptDate;
                }

                if (awardInformation.ShouldSerializeAcceptType())
                {
                    serviceSpecification.TypeOfApproval = awardInformation.AcceptType;
                }

                if (awardInformation.WarrEndSpecified)
                {
                    serviceSpecification.WarrantyEnd = awardInformation.WarrEnd;
                }

                if (awardInformation.WarrantPcntSpecified)
                {
                    // Percentages become fractions, so a WarrantPcnt of 5 gives 0.05; PerformPcnt
                    // below is converted the same way.
                    serviceSpecification.WarrantyBondPercentage = awardInformation.WarrantPcnt * 0.01m;
                }

                if (awardInformation.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = awardInformation.PerformPcnt * 0.01m;
                }

                // A bid date equal to default(DateTime) is treated as not given even when it is
                // flagged as specified.
                if (awardInformation.BidDateSpecified && awardInformation.BidDate != default(DateTime))
                {
                    serviceSpecification.BidDate = awardInformation.BidDate;
                }

                // The duration string must parse as a whole number, so "2.5" is skipped; a unit
                // other than Years or Months leaves WarrantyDuration unchanged.
                if (awardInformation.WarrUnitSpecified
                    && awardInformation.ShouldSerializeWarrDur()
                    && int.TryParse(awardInformation.WarrDur, out var warrantyDuration))
                {
                    switch (awardInformation.WarrUnit)
                    {
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgWarrUnit.Years:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Years
                            };
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Months
                            };
                            break;
                    }
                }
            }
        }
    }
}

/*
 * Fills a converter-side service specification from a parsed GAEB XML 3.0 document and the project
 * it belongs to. Set runs the whole import in a fixed order: award-level opening texts, header
 * values from the bill of quantities info, catalogues, dates, the element tree, a second pass
 * linking repetition positions to their guide positions, totals, closing texts and finally award
 * contract data. The element tree is built by GetElement, which shares two lookup dictionaries, a
 * repetition helper, the HTML reader and the import options across all top-level items. Validation
 * of duplicates and child price updates is switched off while elements are added and switched back
 * on afterwards.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification
{
    /// <summary>
    /// Holds one GAEB document, its target project and a finalizer, and writes their content into a
    /// service specification when Set is called.
    /// </summary>
    internal class GetServiceSpecification
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// May be null; it is only passed on to GetElement, which decides how to treat a missing
        /// options object.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The document, project and finalizer must be non-null and throw a parameterless
        /// ArgumentNullException otherwise; the HTML reader throws with its parameter name.
        /// </summary>
        internal GetServiceSpecification(Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
        {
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

        private Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// Mutates the given specification in place; the order of the steps matters because opening
        /// notes must be added before the converted elements and closing notes after them, and the
        /// catalogues must exist before elements are converted.
        /// </summary>
        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }
            // Runs first so that the opening notes end up at the front of the Elements list.
            SetBeginingAddTexts(givenServiceSpecification);
            givenServiceSpecification.Origin = Origin.GaebXml;
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() ?? false)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                // TrimEnd with an empty character array trims trailing white space, so a name that
                // was only white space never gets here because of the check above.
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd(Array.Empty<char>());
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd(Array.Empty<char>());
            }
            // Catalogues are read before the element tree is converted, so they are already on the
            // specification while GetElement builds the elements.
            SetProjectCatalogues(givenServiceSpecification);
            // Always assigned, so a missing or blank submission location resets the property to
            // null instead of keeping an earlier value.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();
            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }
            // When the award does not carry a phase, Undefined is used directly and the schema's
            // default enum value is never mapped.
            givenServiceSpecification.ExchangePhase =
                GaebFileXml?.Award?.ShouldSerializeDP() != true
                ? ExchangePhase.Undefined
                : GetExchangePhase.Get(GaebFileXml.Award.DP);
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                // GAEB stores VAT as a percentage while the price information keeps a factor, so a
                // VAT of 19 becomes 0.19.
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT / 100;
            }
            else if (givenServiceSpecification.ExchangePhase == ExchangePhase.Offer ||
                     givenServiceSpecification.ExchangePhase == ExchangePhase.SideOffer ||
                     givenServiceSpecification.ExchangePhase == ExchangePhase.Grant)
            {
                // Without a VAT value, only priced phases are flagged as having an unset tax rate;
                // for Base, CostEstimate, OfferRequest and Undefined the tax rate is left as it
                // is.
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // Combines the separate date and time fields: a Time of 14:30 adds 52200 seconds to
            // the Date value. A missing GAEBInfo gives default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml?.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            givenServiceSpecification.DecisionDate = GaebFileXml?.Award?.AwardInfo?.EvalEnd ?? default(DateTime);
            // Same date-plus-time combination as the creation date, using the opening date and
            // opening time of the award.
            givenServiceSpecification.OfferByDate = GaebFileXml?.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default(DateTime);

            if (GaebFileXml?.Award?.BoQ?.BoQBody != null && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // These flags suspend duplicate and price propagation handling while the whole
                // tree is added in bulk; they are reset to false at the end of this block.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;
                // Build the project's structure
                var codeDictionary = new Dictionary<string, Guid>();
                var idDictionary = new Dictionary<string, Guid>();
                // This one manages the reference to a guide position available in the project's structure
                var repetitionPositionHelper = new RepetitionPositionHelper();
                foreach (var item in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Only categories, item lists, performance descriptions and remarks are
                    // converted at top level; any other item type in the body is skipped.
                    if (item is tgBoQCtgy
                        || item is tgItemlist
                        || item is tgPerfDescr
                        || item is tgRemark)
                    {
                        var converted = GetElement.Get(item, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, codeDictionary, idDictionary, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                        if (converted != null && converted.Count > 0)
                        {
                            foreach (var element in converted)
                            {
                                // Elements are appended in the order GetElement returns them,
                                // after any opening notes.
                                givenServiceSpecification.Elements.Add(element);
                            }
                        }
                    }
                }
                // A second run is required to add references to positions serving as their repetition guide
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Positions nested inside a category are searched as well.
                    var referencedPositionInGuide = givenServiceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // A missing guide ID or a position that names itself as its own guide leaves
                    // RepetitionTo unchanged.
                    if (referencedPositionInGuide != null && referencedPositionInGuide != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = referencedPositionInGuide.Id;
                    }
                }
                // Restores normal validation once the tree and repetition links are complete.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // ItemsElementName and Items are parallel arrays: the entry at index i in
            // ItemsElementName names the kind of the value at the same index in Items.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        // The total after discount is read but not stored.
                        case ItemsChoiceType1.TotAfterDisc:
                            break;

                        case ItemsChoiceType1.DiscountAmt:
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;

                        case ItemsChoiceType1.DiscountPcnt:
                            // Stored as a factor, so a discount of 5 percent becomes 0.05.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                            break;

                        case ItemsChoiceType1.TotalLSUM:
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                    }
                }
            }
            // Runs after the tree is built so that closing notes follow all converted elements.
            SetFinishingAddTexts(givenServiceSpecification);

            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Converts each award-level additional text into an opening NoteText; texts whose short
        /// and long HTML are both blank are dropped.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award.AddText != null && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.Award.AddText)
                {
                    var serializedAddText = addText.Serialize();

                    DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddText);

                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsOpeningText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Same as the opening texts, but reads the document-level additional texts and marks the
        /// notes as closing texts.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.AddText)
                {
                    var serializedAddText = addText.Serialize();

                    DeserializedDescription deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddText);

                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the declared catalogues and then the catalogue assignments; assignments are
        /// resolved against the catalogues just added, so the two steps must run in this order.
        /// </summary>
        private void SetProjectCatalogues(Contents.ServiceSpecification serviceSpecification)
        {
            // Read the catalogues
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                // Returning here also skips the assignments, so assignments are never read for a
                // document without catalogues.
                return;
            }
            foreach (var catalogue in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg))
            {
                serviceSpecification.ProjectCatalogues.Add(catalogue);
            }

            // Read the catalogue references
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            // Passing ProjectCatalogues lets each assignment find its catalogue by GAEB ID and
            // take over that catalogue's Id.
            foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(catalogueReference);
            }
        }

        /// <summary>
        /// Copies contract-related award values; each one is written only when the schema marks it
        /// as specified, so unspecified values keep whatever the specification already held.
        /// </summary>
        private void ReadAwardProperties(Contents.ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml.ShouldSerializeAward() && GaebFileXml.Award.ShouldSerializeAwardInfo())
            {
                var awardInfo = GaebFileXml.Award.AwardInfo;

                if (awardInfo.CnstStartSpecified)
                {
                    serviceSpecification.PlannedExecutionStart = awardInfo.CnstStart;
                }
                if (awardInfo.CnstEndSpecified)
                {
                    serviceSpecification.PlannedExecutionEnd = awardInfo.CnstEnd;
                }
                if (awardInfo.ContrDateSpecified)
                {
                    serviceSpecification.ContractDate = awardInfo.ContrDate;
                }
                if (awardInfo.ShouldSerializeContrNo())
                {
                    serviceSpecification.ContractIdentifier = awardInfo.ContrNo;
                }
                if (awardInfo.AcceptDateSpecified)
                {
                    serviceSpecification.ApprovalDate = awardInfo.AcceptDate;
                }
                if (awardInfo.ShouldSerializeAcceptType())
                {
                    serviceSpecification.TypeOfApproval = awardInfo.AcceptType;
                }
                if (awardInfo.WarrEndSpecified)
                {
                    serviceSpecification.WarrantyEnd = awardInfo.WarrEnd;
                }
                if (awardInfo.WarrantPcntSpecified)
                {
                    // Percentages become factors here as well, for example 5 becomes 0.05; the
                    // same applies to the execution guarantee below.
                    serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt / 100;
                }
                if (awardInfo.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt / 100;
                }
                // A specified but default bid date is treated as absent.
                if (awardInfo.BidDateSpecified && awardInfo.BidDate != default(DateTime))
                {
                    serviceSpecification.BidDate = awardInfo.BidDate;
                }

                // The duration is stored as text in the schema; a value that does not parse as an
                // integer leaves WarrantyDuration unset.
                if (awardInfo.WarrUnitSpecified && awardInfo.ShouldSerializeWarrDur() && int.TryParse(awardInfo.WarrDur, out int warrantyDuration))
                {
                    // Only months and years are mapped; any other unit leaves the warranty
                    // duration unset.
                    switch (awardInfo.WarrUnit)
                    {
                        case tgAwardInfoWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Months
                            };
                            break;
                        case tgAwardInfoWarrUnit.Years:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Years
                            };
                            break;
                    }
                }
            }
        }
    }
}

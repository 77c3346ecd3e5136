/*
 * Fills a caller-supplied service specification from a parsed GAEB XML 3.2 (2014) document. The
 * constructor stores the parsed file, project, finalizer, HTML reader and import options, and Set
 * then does all the work in a fixed order. It copies header data, adds opening note texts and
 * project catalogues, and derives the exchange phase and tax rate. It then reads the body elements
 * through GetElement.Get and links repetition positions to their base positions. Last come the
 * totals, the closing note texts and the award dates and guarantees. While body elements are
 * added, the specification's duplicate checks and child price updates are switched off, and they
 * are switched back on afterwards.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    internal partial class GetServiceSpecification
    {
        /// <summary>
        /// Turns each serialized AddText into HTML short and long texts, and is also passed into
        /// every GetElement.Get call.
        /// </summary>
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// A null file, project or finalizer throws ArgumentNullException with no parameter name,
        /// and a null HTML reader throws one naming gaebHtmlReader. Import options are not checked
        /// and are passed on to element reading as given.
        /// </summary>
        internal GetServiceSpecification(tgGAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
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

        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// Order matters here: opening texts are appended before the body elements and closing
        /// texts after them, so they sit at the start and end of Elements. The exchange phase must
        /// be set before the tax decision that reads it.
        /// </summary>
        internal void Set(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            GetTradeDiscountData(givenServiceSpecification);

            SetBeginingAddTexts(givenServiceSpecification);

            // A missing or whitespace-only submission location becomes null, and any other value
            // is trimmed on both sides.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }

            // The `== true` comparison treats a broken null chain the same as an absent COStatus,
            // so the addendum status is then left untouched.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() == true)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }

            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }
            givenServiceSpecification.Origin = Origin.GaebXml;
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                // Only trailing whitespace is removed from Name here and from Description below,
                // so leading spaces are kept.
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            SetProjectCatalogues(givenServiceSpecification);

            // Without a DP element the phase is Undefined, so no HasUnsetTaxRate flag is set below
            // unless a VAT value is present.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true ?
                ExchangePhase.Undefined :
                GetExchangePhase.Get(GaebFileXml.Award.DP);

            // VAT is given in percent and is stored as a factor, so a VAT of 19 becomes 0.19. When
            // no VAT is given and the phase is Offer, SideOffer or Grant, HasUnsetTaxRate is set
            // instead; in any other phase the tax data stays as it was.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01m;
            }
            else if (givenServiceSpecification.ExchangePhase == ExchangePhase.Offer
                || givenServiceSpecification.ExchangePhase == ExchangePhase.SideOffer
                || givenServiceSpecification.ExchangePhase == ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // The time of day is added as seconds onto Date, so a Time of 14:30:00 adds 52200
            // seconds. A missing GAEBInfo gives default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default(DateTime);
            // The offer date is built the same way, from OpenDate plus the time of day of
            // OpenTime, and falls back to default(DateTime) when the award info is missing.
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default(DateTime);

            // Read elements
            if (GaebFileXml?.Award?.BoQ?.BoQBody != null
                && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // Ignore duplicates, Dravitia Vergaben allows duplicates internally
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // These maps and the helper are shared by every top-level GetElement.Get call, so
                // data recorded while reading one category is still available when later elements
                // are read. The helper collects each repetition position with the GAEB ID of its
                // base.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();

                foreach (var element in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Only categories, item lists, performance descriptions and remarks are
                    // converted, and any other body item is skipped. Each call gets an empty
                    // string, 0 and null as its starting arguments, and a null or empty result
                    // adds nothing.
                    if (element is tgBoQCtgy
                        || element is tgItemlist
                        || element is tgPerfDescr
                        || element is tgRemark)
                    {
                        List<IElement> elements = GetElement.Get(element, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions, 0, null);

                        if (elements != null && elements.Count > 0)
                        {
                            foreach (var item in elements)
                            {
                                givenServiceSpecification.Elements.Add(item);
                            }
                        }
                    }
                }

                // Repetitions are done in specifications only
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // The repetition link is resolved only after every top-level element has been
                    // read, because a repetition position may refer to a base position that
                    // appears later in the file. Positions at any depth are searched, so a base
                    // nested inside a category is found too.
                    Position basePosition = givenServiceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // If several positions share the GAEB ID, the first one found in recursive
                    // order is used. A reference that resolves to no position, or only to the
                    // repetition position itself, leaves RepetitionTo unset.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                // The checks are switched back on only after all elements and repetition links are
                // in place.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // ItemsElementName[i] names the kind of value held in Items[i], so the two arrays are
            // read by the same index. Any kind not handled below throws NotImplementedException,
            // which ends Set before the closing texts and award properties are read.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        // The total after discount is read but never stored.
                        case ItemsChoiceType1.TotAfterDisc:
                        {
                            // Not possible (according to docs): The converter supports 0-100 sales, whereas Dravitia Vergaben only supports 0-1 sales
                            break;
                        }
                        case ItemsChoiceType1.DiscountAmt:
                        {
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        }
                        case ItemsChoiceType1.DiscountPcnt:
                        {
                            // The percentage becomes a factor, so a DiscountPcnt of 5 gives a
                            // DeductionFactor of 0.05.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100; // Conversion
                            break;
                        }
                        case ItemsChoiceType1.TotalLSUM:
                        {
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        }
                        default:
                        {
                            throw new NotImplementedException();
                        }
                    }
                }
            }

            // Closing texts are appended after the body so they come last in Elements.
            SetFinishingAddTexts(givenServiceSpecification);
            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Each AddText under Award is serialized and then parsed back into HTML short and long
        /// texts. A NoteText marked as opening text is appended in file order, but only when at
        /// least one of the two texts is not blank.
        /// </summary>
        private void SetBeginingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            // Sets the add texts behind the award tag
            if (this.GaebFileXml.Award.AddText != null && this.GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var addText in this.GaebFileXml.Award.AddText)
                {
                    var serializedAdditionalText = addText.Serialize();

                    var description = _gaebHtmlReader.DeserializeDescription(serializedAdditionalText);

                    if (!string.IsNullOrWhiteSpace(description.HtmlShortText) || !string.IsNullOrWhiteSpace(description.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText()
                        {
                            HtmlShortText = description.HtmlShortText,
                            HtmlLongText = description.HtmlLongText,
                            IsOpeningText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Works like SetBeginingAddTexts, but reads the AddText on the document root and marks
        /// each note as closing text.
        /// </summary>
        private void SetFinishingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            // Sets the add texts behind the item list
            if (this.GaebFileXml.AddText != null && this.GaebFileXml.AddText.Count > 0)
            {
                foreach (var addText in this.GaebFileXml.AddText)
                {
                    var serializedAdditionalText = addText.Serialize();

                    var description = _gaebHtmlReader.DeserializeDescription(serializedAdditionalText);

                    if (!string.IsNullOrWhiteSpace(description.HtmlShortText) || !string.IsNullOrWhiteSpace(description.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText()
                        {
                            HtmlShortText = description.HtmlShortText,
                            HtmlLongText = description.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Catalogues are added before the references because ReadCatalogueReferences resolves
        /// assignments against serviceSpecification.ProjectCatalogues. Without a Ctlg element the
        /// method returns early, so catalogue assignments are not read either.
        /// </summary>
        private void SetProjectCatalogues(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                return;
            }

            // Catalogues
            foreach (Catalogue projectCatalogue in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg))
            {
                serviceSpecification.ProjectCatalogues.Add(projectCatalogue);
            }

            // Catalogue references
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }
            foreach (CatalogueReference reference in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(reference);
            }
        }

        /// <summary>
        /// Returns at once without Award or AwardInfo. Each field is copied only when its Specified
        /// flag or ShouldSerialize method reports it as present, so absent values keep whatever the
        /// specification already held.
        /// </summary>
        private void ReadAwardProperties(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            if (!GaebFileXml.ShouldSerializeAward() ||
                !GaebFileXml.Award.ShouldSerializeAwardInfo())
            {
                return;
            }

            var awardInfo = GaebFileXml.Award.AwardInfo;
            if(awardInfo.CnstStartSpecified)
            {
                serviceSpecification.PlannedExecutionStart = awardInfo.CnstStart;
            }

            if(awardInfo.CnstEndSpecified)
            {
                serviceSpecification.PlannedExecutionEnd = awardInfo.CnstEnd;
            }

            if(awardInfo.ContrDateSpecified)
            {
                serviceSpecification.ContractDate = awardInfo.ContrDate;
            }

            if(awardInfo.ShouldSerializeContrNo())
            {
                serviceSpecification.ContractIdentifier = awardInfo.ContrNo;
            }

            if(awardInfo.AcceptDateSpecified)
            {
                serviceSpecification.ApprovalDate = awardInfo.AcceptDate;
            }

            if(awardInfo.ShouldSerializeAcceptType())
            {
                serviceSpecification.TypeOfApproval = awardInfo.AcceptType;
            }

            if(awardInfo.WarrEndSpecified)
            {
                serviceSpecification.WarrantyEnd = awardInfo.WarrEnd;
            }

            // Both guarantee percentages are stored as factors, so a WarrantPcnt of 5 gives 0.05.
            if(awardInfo.WarrantPcntSpecified)
            {
                serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01m;
            }

            if(awardInfo.PerformPcntSpecified)
            {
                serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01m;
            }

            // A bid date equal to default(DateTime) is treated as missing and leaves BidDate
            // unchanged.
            if(awardInfo.BidDateSpecified)
            {
                // Invalid value may exist in GAEB files, we don't wanna have a 01.01.0001 as a date, thus it is invalid and should be skipped, allowing admins to update the date
                // during conversion
                if(awardInfo.BidDate != default(DateTime))
                {
                    serviceSpecification.BidDate = awardInfo.BidDate;
                }
            }

            // WarrDur is text and must parse as an int, so for example "abc" sets nothing. A unit
            // other than Years or Months also leaves WarrantyDuration unset.
            if(awardInfo.WarrUnitSpecified
                && awardInfo.ShouldSerializeWarrDur()
                && int.TryParse(awardInfo.WarrDur, out int warrantyDuration))
            {
                // Days
                if(awardInfo.WarrUnit == tgWarrUnit.Years)
                {
                    serviceSpecification.WarrantyDuration = new WarrantyDuration()
                    {
                        Duration = warrantyDuration,
                        Unit = DurationUnit.Years
                    };
                }
                // Months
                else if(awardInfo.WarrUnit == tgWarrUnit.Months)
                {
                    serviceSpecification.WarrantyDuration = new WarrantyDuration()
                    {
                        Duration = warrantyDuration,
                        Unit = DurationUnit.Months
                    };
                }
            }
        }
    }
}

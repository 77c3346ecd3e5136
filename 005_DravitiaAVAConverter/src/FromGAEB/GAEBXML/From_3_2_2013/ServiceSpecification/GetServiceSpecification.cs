/*
 * Fills a given ServiceSpecification from a parsed GAEB XML 3.2 file. Set is the entry point and
 * does the work in a fixed order: trade discounts and opening notes, then header data from Award
 * and BoQInfo, catalogues, tax and dates, the converted BoQ body, totals, closing notes and
 * finally award details. Converting individual body elements is handed to GetElement.Get. Every
 * call in that loop shares the same reference dictionaries and one RepetitionPositionHelper, whose
 * collected references are resolved to position Ids once all elements exist. Because notes are
 * appended to Elements before and after the body, opening notes come first in the list and closing
 * notes come last.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification.Elements;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;
    using ServiceSpecificationContents = Dravitia.AVA.Contents.ServiceSpecificationContents;

    /// <summary>
    /// Holds one parsed file together with the target project, finalizer, HTML reader and options
    /// that every step of Set reads.
    /// </summary>
    internal class GetServiceSpecification
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The file, project, finalizer and HTML reader must not be null; the first three throw an
        /// ArgumentNullException without a parameter name. importOptions may be null and is passed
        /// to GetElement as it is.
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
        /// Changes the given specification in place; importPlugin is optional and only forwarded to
        /// GetElement.
        /// </summary>
        internal void Set(ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            #region Error Check

            if (GaebFileXml == null)
            {
                return;
            }

            #endregion

            // Cash discounts are written to PriceInformation.TradeDiscounts before any other data.
            GetTradeDiscountData(givenServiceSpecification);

            // The special case of "opening" and "closing" texts/elements
            SetBeginingAddTexts(givenServiceSpecification);

            // A missing or whitespace-only submission location becomes null; otherwise it is
            // trimmed at both ends, while Name and Description below are only trimmed at the end.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }

            // The ?? false treats a missing Award, BoQ or BoQInfo like an unset status, so
            // AddendumStatus keeps its current value.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() ?? false)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }

            // The BoQ ID is copied only when it is present and not blank.
            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }

            givenServiceSpecification.Origin = ServiceSpecificationContents.Origin.GaebXml;

            if (!String.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }

            if (!String.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            // Read the project catalogues
            SetProjectCatalogues(givenServiceSpecification);

            // Undefined is used when Award is missing or DP is not set. This runs before the tax
            // check because the fallback branch below depends on the phase.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true ? ServiceSpecificationContents.ExchangePhase.Undefined : GetExchangePhase.Get(GaebFileXml.Award.DP);

            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                // VAT is given in percent and stored as a factor, so 19 becomes 0.19.
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01M;
            }
            else if (givenServiceSpecification.ExchangePhase == ServiceSpecificationContents.ExchangePhase.Offer ||
              givenServiceSpecification.ExchangePhase == ServiceSpecificationContents.ExchangePhase.SideOffer ||
              givenServiceSpecification.ExchangePhase == ServiceSpecificationContents.ExchangePhase.Grant)
            {
                // Without a VAT value, offer, side-offer and grant phases mark the tax rate as
                // unset; other phases leave PriceInformation unchanged.
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // Adds the seconds since midnight from Time to the Date value, so a time of 13:30 adds
            // 48600 seconds. A missing GAEBInfo skips the whole chain and yields
            // DateTime.MinValue.
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? DateTime.MinValue;
            // A missing Award or AwardInfo gives DateTime.MinValue.
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? DateTime.MinValue;
            // Opening date plus the time of day of OpenTime, built the same way as CreationDate.
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? DateTime.MinValue;

            if (GaebFileXml?.Award?.BoQ?.BoQBody != null && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // These three checks are switched off while body elements are added and
                // repetitions are linked, and they are switched back on at the end of this block.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // Meta data to quickly assign repetition data and others
                var valueGuidsByReferenceIds = new Dictionary<string, Guid>();
                // Both dictionaries and the helper below are shared by every GetElement call in
                // the loop, so entries gathered under one top-level element remain visible while
                // later ones are converted.
                var resultGuidsByReferenceIds = new Dictionary<string, Guid>();
                // Collects repetition positions paired with the GaebXmlId of their base position;
                // the pairs are resolved after the loop.
                var repetitionPositionHelper = new RepetitionPositionHelper();

                foreach (var element in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Only categories, item lists, performance descriptions and remarks are
                    // converted at this level; any other body item is skipped.
                    if (!(element is tgBoQCtgy || element is tgItemlist || element is tgPerfDescr || element is tgRemark))
                    {
                        continue;
                    }

                    var foundElements = GetElement.Get(element, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, valueGuidsByReferenceIds, resultGuidsByReferenceIds, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                    // A null or empty result adds nothing; returned elements are appended in the
                    // order they are returned.
                    if (foundElements != null && foundElements.Count > 0)
                    {
                        foreach (var foundElement in foundElements)
                        {
                            givenServiceSpecification.Elements.Add(foundElement);
                        }
                    }
                }

                // Runs after every top-level element has been added, so a base position can be
                // found whether it appears before or after its repetition in the file.
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Positions nested inside a category are searched as well. With duplicate
                    // GaebXmlIds the first match wins.
                    var basePosition = givenServiceSpecification.RecursiveElements().OfType<Position>()
                            .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);

                    // An ID that matches no position leaves RepetitionTo unset, and a position is
                    // never linked to itself.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                // Restores the normal checks once the tree is complete and the repetition links
                // are set.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // ItemsElementName and Items are parallel arrays: the name at index i tells what the
            // number in Items[i] means.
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
                            // An absolute discount amount is stored as it is, with no scaling.
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // The percent value becomes a factor, so 3 becomes 0.03.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotalLSUM:
                            // The lump sum total is stored as it is in PriceInformation.FlatSum.
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        default:
                            // Any other kind of total stops the whole conversion with
                            // NotImplementedException.
                            throw new NotImplementedException();
                    }
                }
            }

            // The special case of "opening" and "closing" texts/elements
            SetFinishingAddTexts(givenServiceSpecification);

            // Runs last and sets only contract, approval and warranty properties that none of the
            // steps above touch.
            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Each AddText under Award is serialized back to XML and parsed by the HTML reader into an
        /// opening NoteText. An entry is dropped when both its short and long HTML text are blank.
        /// </summary>
        private void SetBeginingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award?.AddText != null && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var currentAddText in GaebFileXml.Award.AddText)
                {
                    var serializedAddtext = currentAddText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddtext, null);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) ||
                        !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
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
        /// Handles AddText placed directly under the GAEB root, using the same filtering as the
        /// opening texts, but marks each note as a closing text.
        /// </summary>
        private void SetFinishingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var currentAddText in GaebFileXml.AddText)
                {
                    var serializedAddtext = currentAddText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedAddtext, null);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) ||
                        !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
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
        /// Only CashDiscDays entries are read, and each percent becomes a factor, so 2 becomes
        /// 0.02. A Days value that is not an integer ends the method, which keeps the discounts
        /// added before it and drops the ones after it.
        /// </summary>
        private void GetTradeDiscountData(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml?.Award?.AwardInfo?.CashDiscount != null && GaebFileXml.Award.AwardInfo.CashDiscount.Count > 0)
            {
                // Entries whose Item is of another type are filtered out here.
                foreach (var cashDiscountDays in GaebFileXml.Award.AwardInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)cashDiscountDays.Item).Days, out var deadline))
                    {
                        return;
                    }
                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount
                    {
                        Deadline = deadline,
                        Rate = cashDiscountDays.DiscountPcnt * 0.01M
                    });
                }
            }
        }

        /// <summary>
        /// Catalogues are added first because ReadCatalogueReferences resolves assignments against
        /// serviceSpecification.ProjectCatalogues. Without Ctlg, no assignments are read either.
        /// </summary>
        private void SetProjectCatalogues(ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                return;
            }
            foreach (var catalogue in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg))
            {
                serviceSpecification.ProjectCatalogues.Add(catalogue);
            }

            // Catalogues are kept even when there is no CtlgAssign.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(catalogueReference);
            }
        }

        /// <summary>
        /// Reads award details only when both Award and AwardInfo are present. Each property is
        /// copied only when its Specified flag or ShouldSerialize method reports it as present, and
        /// otherwise keeps its current value.
        /// </summary>
        private void ReadAwardProperties(ServiceSpecification serviceSpecification)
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
                    // Both percentages become factors, so a value of 5 becomes 0.05.
                    serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01M;
                }
                if (awardInfo.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01M;
                }
                if (awardInfo.BidDateSpecified)
                {
                    // A BidDate flagged as specified but equal to default(DateTime) is treated as
                    // absent.
                    if (awardInfo.BidDate != default(DateTime))
                    {
                        serviceSpecification.BidDate = awardInfo.BidDate;
                    }
                }
                // A warranty duration needs a unit flag, a duration value and an integer parse of
                // that value. A unit other than months or years leaves WarrantyDuration unchanged.
                if (awardInfo.WarrUnitSpecified && awardInfo.ShouldSerializeWarrDur() && int.TryParse(awardInfo.WarrDur, out var warrDur))
                {
                    switch (awardInfo.WarrUnit)
                    {
                        case tgWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrDur,
                                Unit = DurationUnit.Months
                            };
                            break;
                        case tgWarrUnit.Years:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrDur,
                                Unit = DurationUnit.Years
                            };
                            break;
                    }
                }
            }
        }
    }
}

/*
 * Fills an AVA ServiceSpecification from a parsed GAEB XML 3.3 document (tgGAEB). The document's
 * header, award info, catalogues, body elements, totals and closing texts are copied over. The
 * constructor stores the parsed file, project, finalizer, HTML reader and import options, and Set
 * does all the work in a fixed order. That order is trade discounts and opening notes, then header
 * fields, catalogues, exchange phase and tax rate, dates, body elements through GetElement.Get,
 * repetition links, totals, closing notes and finally award properties. Opening notes are appended
 * before the body elements and closing notes after them, so their place in Elements follows this
 * call order. While the body is read, the specification's duplicate and child-price-update checks
 * are switched off, and they are set back to false once the body and repetition links are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    using ServiceSpecification = Dravitia.AVA.Contents.ServiceSpecification;

    /// <summary>
    /// Holds one parsed file and its context. Each call to Set appends elements, trade discounts
    /// and catalogues to the given specification rather than replacing what is already there.
    /// </summary>
    internal class GetServiceSpecification
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The first three arguments throw ArgumentNullException without a parameter name, and the
        /// HTML reader throws with its name. importOptions may be null and is handed on to
        /// GetElement.Get unchanged.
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

        internal void Set(ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            // Opening notes are added here, before any body element, so they come first in
            // Elements.
            GetTradeDiscountData(givenServiceSpecification);
            SetBeginingAddTexts(givenServiceSpecification);

            // Whitespace-only or missing values become null, and other values are trimmed at both
            // ends. Name and Description below are only trimmed at the end.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }
            // COStatus is only mapped when the schema object reports it as set, so a default enum
            // value from the XML binding is never taken as a real status.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() == true)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }
            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }
            // A GUID that is missing or does not parse leaves the specification's existing Id
            // unchanged.
            if (GaebFileXml.Award?.BoQ != null && GaebFileXml.Award.BoQ.ShouldSerializeGUID() && Guid.TryParse(GaebFileXml.Award.BoQ.GUID, out var boqGuid))
            {
                givenServiceSpecification.Id = boqGuid;
            }
            givenServiceSpecification.Origin = Origin.GaebXml;
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            // Get catalogues
            SetProjectCatalogues(givenServiceSpecification);

            // A missing DP gives Undefined. The phase is read before the VAT block because it
            // decides whether an unset tax rate is flagged.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true ? ExchangePhase.Undefined : GetExchangePhase.Get(GaebFileXml.Award.DP);

            // Get Vat-Rate
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                // VAT is given in percent, so a VAT of 19 gives a TaxRate of 0.19.
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01m;
            }
            else if (givenServiceSpecification.ExchangePhase == ExchangePhase.Offer
                     || givenServiceSpecification.ExchangePhase == ExchangePhase.SideOffer
                     || givenServiceSpecification.ExchangePhase == ExchangePhase.Grant)
            {
                // Without a VAT, only the offer, side offer and grant phases are flagged as having
                // an unset tax rate. Other phases leave the tax rate information untouched.
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // The date and the time of day are combined by adding seconds. For example, a Time of
            // 14:30:00 adds 52200 seconds to Date. If GAEBInfo is missing, the whole chain is null
            // and the default DateTime is used.
            givenServiceSpecification.CreationDate = GaebFileXml?.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default;
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default;
            // Built like CreationDate from OpenDate plus OpenTime. A missing Award or AwardInfo
            // gives the default DateTime.
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default;

            // The body is imported only when BoQBody has at least one item. Otherwise the ignore
            // flags are never touched.
            if (GaebFileXml?.Award?.BoQ?.BoQBody != null && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // While we're importing, recalculations might take place, but the data is not yet valid
                givenServiceSpecification.IgnoreChildPriceUpdates = true;

                // Both duplicate checks stay suspended while elements are added one by one. They
                // are turned back on below, after every element and repetition link is in place.
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();

                // Collects each repetition position together with the GaebXmlId of its base
                // position. These are resolved only after the whole body has been read, so a base
                // position that appears later in the file can still be found.
                var repetitionPositionHelper = new RepetitionPositionHelper();
                // Get all services within the award body, including groups
                foreach (var item in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Any other kind of body item is skipped without notice.
                    if (item is tgBoQCtgy
                        || item is tgItemlist
                        || item is tgPerfDescr
                        || item is tgRemark)
                    {
                        // The empty string is the parent item-number prefix for top-level
                        // elements. Both id maps are shared across all items so
                        // ids stay consistent throughout the file.
                        var elements = GetElement.Get(item, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                        // A null or empty result adds nothing, and the remaining items are still
                        // processed.
                        if (elements != null && elements.Count > 0)
                        {
                            foreach (var element in elements)
                            {
                                givenServiceSpecification.Elements.Add(element);
                            }
                        }
                    }
                }

                // Set the repetition links
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // All elements are searched, including those nested inside groups. The first
                    // match by GaebXmlId wins.
                    var basePosition = givenServiceSpecification
                        .RecursiveElements()
                        .OfType<Position>()
                        .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    // An unmatched GaebXmlId, or a position that refers to itself, leaves
                    // RepetitionTo unset.
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // Get totals
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null
                    && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                // Items and ItemsElementName are parallel arrays. ItemsElementName[i] tells which
                // total Items[i] holds, so both are read with the same index.
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        // PartialTotal
                        case ItemsChoiceType1.TotAfterDisc:
                            // Can be skipped, as it will be provided while reading the elements
                            break;
                        // AbsoluteDeduction
                        case ItemsChoiceType1.DiscountAmt:
                            // The absolute deduction is taken as an amount, unscaled.
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        // PercentageDeduction
                        case ItemsChoiceType1.DiscountPcnt:
                            // The percentage is turned into a factor, so a DiscountPcnt of 3 gives
                            // a DeductionFactor of 0.03.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100m;
                            break;
                        // TotalSum
                        case ItemsChoiceType1.TotalLSUM:
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        default:
                            // Any other kind of total aborts Set with NotImplementedException. By
                            // then the body elements have already been added to the specification.
                            throw new NotImplementedException();
                    }
                }
            }

            // Closing texts come from the file-level AddText, not the award's, and are appended
            // after the body.
            SetFinishingAddTexts(givenServiceSpecification);

            // Award properties are read last. None of them depend on the elements.
            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Turns each award-level AddText into an opening NoteText. Every entry is serialized back
        /// to XML and parsed by the HTML reader with no further context. Entries whose short and
        /// long HTML texts are both blank are dropped.
        /// </summary>
        private void SetBeginingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award?.AddText != null && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.Award.AddText)
                {
                    var addTextContent = addText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(addTextContent, null);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        var noteText = new NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsOpeningText = true,
                        };
                        givenServiceSpecification.Elements.Add(noteText);
                    }
                }
            }
        }

        /// <summary>
        /// Works like SetBeginingAddTexts but reads the root AddText list and marks each note as a
        /// closing text.
        /// </summary>
        private void SetFinishingAddTexts(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.AddText)
                {
                    var addTextContent = addText.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(addTextContent, null);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                    {
                        var noteText = new NoteText
                        {
                            HtmlShortText = deserializedDescription.HtmlShortText,
                            HtmlLongText = deserializedDescription.HtmlLongText,
                            IsClosingText = true,
                        };
                        givenServiceSpecification.Elements.Add(noteText);
                    }
                }
            }
        }

        /// <summary>
        /// Reads only cash discounts that are given in days. For example, Days "14" with a
        /// DiscountPcnt of 2 gives a deadline of 14 and a rate of 0.02. If a Days value does not
        /// parse as an int, the method returns at once. Discounts added before that entry are kept,
        /// and later entries are not read.
        /// </summary>
        private void GetTradeDiscountData(ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml?.Award?.AwardInfo?.CashDiscount != null && GaebFileXml.Award.AwardInfo.CashDiscount.Count > 0)
            {
                foreach (var tradeDiscount in GaebFileXml.Award.AwardInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)tradeDiscount.Item).Days, out var discountDays))
                    {
                        return;
                    }

                    var newTradeDiscount = new TradeDiscount
                    {
                        Deadline = discountDays,
                        Rate = tradeDiscount.DiscountPcnt * 0.01m
                    };
                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(newTradeDiscount);
                }
            }
        }

        /// <summary>
        /// Catalogues must be added before the references because ReadCatalogueReferences resolves
        /// them against serviceSpecification.ProjectCatalogues. Without a Ctlg, CtlgAssign is not
        /// read at all.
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
        /// Copies optional award info fields. Each field is copied only when its Specified flag or
        /// ShouldSerialize check reports it as present, so absent values leave the specification's
        /// current values in place.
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
                    // Percent values become fractions, so a WarrantPcnt of 5 gives 0.05.
                    // PerformPcnt below is converted the same way.
                    serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01m;
                }

                if (awardInfo.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01m;
                }

                // A bid date that is marked as specified but equals the default DateTime is still
                // ignored.
                if (awardInfo.BidDateSpecified && awardInfo.BidDate != default)
                {
                    serviceSpecification.BidDate = awardInfo.BidDate;
                }

                // A duration is set only when the unit is given, the duration is present and it
                // parses as an int. For example, "24" with Months gives 24 months. Any other unit
                // value leaves WarrantyDuration unset.
                if (awardInfo.WarrUnitSpecified && awardInfo.ShouldSerializeWarrDur() && int.TryParse(awardInfo.WarrDur, out var warrantyDuration))
                {
                    switch (awardInfo.WarrUnit)
                    {
                        case tgWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Months
                            };
                            break;
                        case tgWarrUnit.Years:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Years
                            };
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}

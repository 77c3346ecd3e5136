/*
 * Fills a ServiceSpecification from a parsed GAEB XML 2.1 document: header data from BoQInfo, DP
 * and AwardInfo, then the body elements, then totals and award details. Set is the single entry
 * point. It adds opening AddText notes first, body elements next and closing AddText notes last,
 * so the Elements list keeps that order. GetElement.Get builds the body elements and shares one
 * pair of group-identifier dictionaries and one RepetitionPositionHelper across all top-level
 * items. Repetition links are resolved only after the whole body is read. The Project, Finalizer,
 * HTML reader and import options given to the constructor are passed on to each element
 * conversion.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements;
using Dravitia.AVA.Converter.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using gaebXml = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification
{
    /// <summary>
    /// Holds the source document and the conversion context used by Set. All fields are read-only
    /// and are set once in the constructor.
    /// </summary>
    internal class GetServiceSpecification
    {
        /// <summary>
        /// Rejects a null document, project, finalizer or HTML reader. For the first three, the
        /// ArgumentNullException carries no parameter name. importOptions is not checked and can
        /// reach GetElement.Get as null.
        /// </summary>
        internal GetServiceSpecification(gaebXml.GAEB givenGaebFileXml, Project givenProject, Finalizer givenFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions)
        {
            if (givenGaebFileXml == null ||
                givenProject == null ||
                givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }
            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private gaebXml.GAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// importPlugin is optional and is passed unchanged to each element conversion. Most fields
        /// are written only when the source has a value. SubmissionLocation, ExchangePhase and the
        /// three dates are always assigned, falling back to null, Undefined or default(DateTime).
        /// </summary>
        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }
            // Opening texts are added before any body element, so they come first in Elements.
            SetBeginingAddTexts(givenServiceSpecification);
            givenServiceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.GaebXml;
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Item?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Item.BoQ.BoQInfo.CONo;
            }
            // A missing Item, BoQ or BoQInfo makes the chain null, and ?? false then skips the
            // status conversion.
            if (GaebFileXml.Item?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() ?? false)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Item.BoQ.BoQInfo.COStatus);
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Item?.BoQ?.BoQInfo?.Name))
            {
                // TrimEnd drops only trailing whitespace. A blank name leaves any existing Name in
                // place, and the same holds for Description below.
                givenServiceSpecification.Name = GaebFileXml.Item.BoQ.BoQInfo.Name.TrimEnd();
            }
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Item?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Item.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }
            SetProjectCatalogues(givenServiceSpecification);
            // Trim removes whitespace on both sides here, unlike the TrimEnd used for the name and
            // description.
            givenServiceSpecification.SubmissionLocation = String.IsNullOrWhiteSpace(GaebFileXml.Item?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Item.AwardInfo.SubmLoc.Trim();
            if (GaebFileXml.Item?.BoQ != null && GaebFileXml.Item.BoQ.ShouldSerializeID() && !string.IsNullOrWhiteSpace(GaebFileXml.Item.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Item.BoQ.ID;
            }
            // ?? binds tighter than ?:, so a missing Item makes the condition false. The phase
            // then becomes Undefined without calling GetExchangePhase.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Item?.ShouldSerializeDP() ?? false ? GetExchangePhase.Get(GaebFileXml.Item.DP) : Contents.ServiceSpecificationContents.ExchangePhase.Undefined;
            if ((GaebFileXml?.Item?.BoQ?.BoQInfo?.ShouldSerializeTotals() ?? false) && GaebFileXml.Item.BoQ.BoQInfo.Totals.VATSpecified)
            {
                // VAT is a percentage: a VAT of 19 becomes a TaxRate of 0.19. Without a VAT value,
                // only the Offer, SideOffer and Grant phases mark the rate as unset; other phases
                // leave PriceInformation untouched.
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Item.BoQ.BoQInfo.Totals.VAT * 0.01M;
            }
            else if (givenServiceSpecification.ExchangePhase == ExchangePhase.Offer ||
                     givenServiceSpecification.ExchangePhase == ExchangePhase.SideOffer ||
                     givenServiceSpecification.ExchangePhase == ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }
            // Combines the Date value with the time of day: a Time of 14:30:00 adds 52,200
            // seconds. If GAEBInfo is missing, the whole chain is null and CreationDate becomes
            // default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml?.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            // DecisionDate falls back to default(DateTime) when Item or AwardInfo is missing.
            // OfferByDate is built like CreationDate, from OpenDate plus the seconds of OpenTime.
            givenServiceSpecification.DecisionDate = GaebFileXml.Item?.AwardInfo?.EvalEnd ?? default(DateTime);
            givenServiceSpecification.OfferByDate = GaebFileXml?.Item?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Item.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default(DateTime);
            if (GaebFileXml?.Item?.BoQ?.BoQBody != null && GaebFileXml.Item.BoQ.BoQBody.Items.Count > 0)
            {
                // The three Ignore flags stay raised for the whole body import, including
                // repetition resolution. They are lowered together once all elements and links are
                // in place.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;
                // Both dictionaries and the repetition helper are created once per Set call and
                // shared by every top-level item. Entries recorded while converting one item are
                // therefore visible when converting later ones.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repPositionHelper = new RepetitionPositionHelper();
                foreach (var gaebElement in GaebFileXml.Item.BoQ.BoQBody.Items)
                {
                    // Only tgBoQCtgy, tgItemlist, tgPerfDescr and tgRemark items are converted at
                    // top level. Any other body item type is skipped without notice.
                    if (gaebElement is gaebXml.tgBoQCtgy ||
                        gaebElement is gaebXml.tgItemlist ||
                        gaebElement is gaebXml.tgPerfDescr ||
                        gaebElement is gaebXml.tgRemark)
                    {
                        // One source item can yield several elements. A null or empty result adds
                        // nothing.
                        var elements = GetElement.Get(gaebElement, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repPositionHelper, _gaebHtmlReader, _importOptions);
                        if (elements != null && elements.Count > 0)
                        {
                            foreach (var element in elements)
                            {
                                givenServiceSpecification.Elements.Add(element);
                            }
                        }
                    }
                }
                // Set positions where the current one is set as replacement for another one
                foreach (var basePositionReference in repPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // Repetition links are resolved only after all elements exist, because the
                    // base position can come later in the file. Positions nested in categories are
                    // searched as well, and a position is never linked to itself.
                    var referenceToPosition = givenServiceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    if (referenceToPosition != null && referenceToPosition != basePositionReference.Key)
                    {
                        // RepetitionTo stores the base position's Id, not its GaebXmlId. A
                        // GaebXmlId with no matching position leaves RepetitionTo unchanged.
                        basePositionReference.Key.RepetitionTo = referenceToPosition.Id;
                    }
                }
                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }
            // Totals come as parallel arrays: ItemsElementName[i] names what Items[i] holds, so
            // the same index reads both.
            if ((GaebFileXml.Item?.BoQ?.BoQInfo?.Totals?.ItemsElementName?.Length ?? 0) > 0)
            {
                for (var itemsIndex = 0; itemsIndex < GaebFileXml.Item.BoQ.BoQInfo.Totals.ItemsElementName.Length; itemsIndex++)
                {
                    switch (GaebFileXml.Item.BoQ.BoQInfo.Totals.ItemsElementName[itemsIndex])
                    {
                        // A total after discount is read past without being stored.
                        case gaebXml.ItemsChoiceType.TotAfterDisc:
                            break;
                        case gaebXml.ItemsChoiceType.DiscountAmt:
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Item.BoQ.BoQInfo.Totals.Items[itemsIndex];
                            break;

                        case gaebXml.ItemsChoiceType.DiscountPcnt:
                            // A discount percentage of 3 becomes a DeductionFactor of 0.03. The
                            // absolute DiscountAmt above is stored unchanged.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Item.BoQ.BoQInfo.Totals.Items[itemsIndex] / 100;
                            break;

                        case gaebXml.ItemsChoiceType.TotalLSUM:
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Item.BoQ.BoQInfo.Totals.Items[itemsIndex];
                            break;

                        default:
                            // Any other totals kind aborts Set with NotSupportedException. By then
                            // the body elements have already been added to
                            // givenServiceSpecification.
                            throw new NotSupportedException();
                    }
                }
            }

            // Closing texts come from the document-level AddText list, not Item.AddText, and are
            // appended after all body elements.
            SetFinishingAddTexts(givenServiceSpecification);

            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Each AddText is serialized back to XML and run through the HTML reader. A note is added
        /// only when its short or long text is non-blank, and it is marked as an opening text.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Item.AddText != null && GaebFileXml.Item.AddText.Count > 0)
            {
                foreach (var aBeginingAddText in GaebFileXml.Item.AddText)
                {
                    var addTextXml = aBeginingAddText.Serialize();
                    var deserializedText = _gaebHtmlReader.DeserializeDescription(addTextXml);
                    if (!string.IsNullOrWhiteSpace(deserializedText.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedText.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedText.HtmlShortText,
                            HtmlLongText = deserializedText.HtmlLongText,
                            IsOpeningText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as SetBeginingAddTexts, but the notes are marked IsClosingText.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var aFinishingAddText in GaebFileXml.AddText)
                {
                    var addTextXml = aFinishingAddText.Serialize();
                    var deserializedText = _gaebHtmlReader.DeserializeDescription(addTextXml);
                    if (!string.IsNullOrWhiteSpace(deserializedText.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedText.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedText.HtmlShortText,
                            HtmlLongText = deserializedText.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Works in two passes: the catalogues are added to ProjectCatalogues first, then
        /// references are built against that list. This lets each reference find its catalogue by
        /// name.
        /// </summary>
        private void SetProjectCatalogues(Contents.ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml?.Item?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            foreach (var catalogue in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Item.BoQ.BoQInfo.CtlgAssign))
            {
                serviceSpecification.ProjectCatalogues.Add(catalogue);
            }

            if (GaebFileXml?.Item?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            foreach (var catRef in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Item.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(catRef);
            }
        }

        /// <summary>
        /// Copies each award field only when its Specified flag or ShouldSerialize method reports
        /// it, so unset fields keep their previous values. Percentages are scaled like VAT: a
        /// WarrantPcnt of 5 becomes 0.05.
        /// </summary>
        private void ReadAwardProperties(Contents.ServiceSpecification serviceSpecification)
        {
            if (GaebFileXml.ShouldSerializeItem() &&
                GaebFileXml.Item.ShouldSerializeAwardInfo())
            {
                var awardInfo = GaebFileXml.Item.AwardInfo;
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
                    serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01M;
                }
                if (awardInfo.PerformPcntSpecified)
                {
                    serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01M;
                }
                // BidDate also skips a default(DateTime) value, even when it is flagged as
                // specified.
                if (awardInfo.BidDateSpecified && awardInfo.BidDate != default(DateTime))
                {
                    serviceSpecification.BidDate = awardInfo.BidDate;
                }
                // The duration must parse as an integer; months and years are imported, and
                // other units leave WarrantyDuration unset.
                if (awardInfo.WarrUnitSpecified &&
                    awardInfo.ShouldSerializeWarrDur() &&
                    Int32.TryParse(awardInfo.WarrDur, out int warrantyDuration))
                {
                    switch (awardInfo.WarrUnit)
                    {
                        case gaebXml.tgAwardInfoWarrUnit.Months:
                            serviceSpecification.WarrantyDuration = new WarrantyDuration
                            {
                                Duration = warrantyDuration,
                                Unit = DurationUnit.Months
                            };
                            break;

                        case gaebXml.tgAwardInfoWarrUnit.Years:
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

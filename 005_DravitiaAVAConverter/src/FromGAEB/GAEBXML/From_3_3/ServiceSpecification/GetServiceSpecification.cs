/*
 * Fills an existing service specification from a parsed GAEB XML 3.3 tree. It copies header data
 * from the award and bill-of-quantities info, then opening notes, catalogues, exchange phase and
 * tax, then the body elements. After that it reads the totals, the closing notes and the award's
 * contract properties. The constructor captures the parsed file, project, finalizer, HTML reader
 * and options, and Set is the one entry point. Set runs the private helpers in a fixed order, so
 * opening notes come before body elements in Elements and closing notes come after them. Body
 * elements are built by GetElement.Get, which shares two identifier dictionaries and a repetition
 * helper across all top-level items.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    internal class GetServiceSpecification
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetServiceSpecification(
            tgGAEB givenGaebFileXml,
            Project givenProject,
            Finalizer givenFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions)
        {
            // Any of these three being null throws without a parameter name; importOptions is not
            // checked and is handed on to GetElement.Get as given.
            if (givenGaebFileXml == null || givenProject == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            GaebFileXml = givenGaebFileXml;
            Project = givenProject;
            Finalizer = givenFinalizer;
            // Unlike the check above, this throw names the parameter that was null.
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions;
        }

        private tgGAEB GaebFileXml { get; }

        private Project Project { get; }

        private Finalizer Finalizer { get; }

        /// <summary>
        /// Mutates the given specification in place rather than returning a new one; importPlugin
        /// may be null and is only passed through to the element reader.
        /// </summary>
        internal void Set(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            // Trade discounts are appended to PriceInformation.TradeDiscounts, so calling Set
            // twice on the same target duplicates them.
            GetTradeDiscountData(givenServiceSpecification);

            // Runs before the body is read so the opening notes sit at the start of Elements.
            SetBeginingAddTexts(givenServiceSpecification);

            // Unlike Name and Description below, this always assigns: a missing or blank location
            // overwrites any earlier value with null, and a present one is trimmed at both ends.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }

            // ShouldSerialize methods follow the XmlSerializer convention and report whether the
            // optional value is present in the file.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() == true)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }

            if (GaebFileXml.Award?.BoQ != null
                && GaebFileXml.Award.BoQ.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }

            givenServiceSpecification.Origin = Dravitia.AVA.Contents.ServiceSpecificationContents.Origin.GaebXml;

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                // Only trailing whitespace is removed here; leading whitespace is kept.
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }

            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }

            // Catalogues are added first and the catalogue assignments are then resolved against
            // that list.
            SetProjectCatalogues(givenServiceSpecification);

            // A missing award or missing DP element yields Undefined instead of calling
            // GetExchangePhase.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() != true ? Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Undefined : GetExchangePhase.Get(GaebFileXml.Award.DP);

            // This relies on ExchangePhase already being set above. VAT is a percentage in the
            // file, so 19 becomes 0.19.
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() == true && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01M;
            }
            else if (givenServiceSpecification.ExchangePhase == Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Offer
                     || givenServiceSpecification.ExchangePhase == Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.SideOffer
                     || givenServiceSpecification.ExchangePhase == Dravitia.AVA.Contents.ServiceSpecificationContents.ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // The time element's time-of-day is added as seconds to the date, so a time of
            // 14:30:00 adds 52200 seconds. A missing GAEBInfo gives default(DateTime).
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default;
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default;
            // Opening date and time are combined the same way; a missing AwardInfo gives
            // default(DateTime).
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default;

            if (GaebFileXml?.Award?.BoQ?.BoQBody != null && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // The relaxed checks last only for the bulk load and are switched back off after
                // repetitions are linked. If GetElement.Get throws, the method exits before that
                // reset.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // These are created once and shared by every top-level call, so identifiers
                // recorded under one category stay visible to the categories read after it.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repetitionPositionHelper = new RepetitionPositionHelper();

                foreach (var elem in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    // Any other body item type is skipped without an error.
                    if (!(elem is tgBoQCtgy
                          || elem is tgItemlist
                          || elem is tgPerfDescr
                          || elem is tgRemark))
                    {
                        continue;
                    }

                    // A null or empty result adds nothing; every returned element is appended in
                    // order at the top level.
                    var elementList = Elements.GetElement.Get(elem, Project, Finalizer, string.Empty, givenServiceSpecification, importPlugin, basePositionIdsByGroupIdentifier, baseGroupIdsByGroupIdentifier, repetitionPositionHelper, _gaebHtmlReader, _importOptions);
                    if (elementList != null && elementList.Count > 0)
                    {
                        foreach (var elemInList in elementList)
                        {
                            givenServiceSpecification.Elements.Add(elemInList);
                        }
                    }
                }

                // Base items are resolved only after the whole body has been read, so a repetition
                // item can name a base item that appears later in the file. All created positions
                // are searched, at any depth, and an item is never linked to itself.
                foreach (var basePositionReference in repetitionPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // When several positions share a GaebXmlId, the first one in RecursiveElements
                    // order wins. The tree is walked again for every reference, so the cost grows
                    // with references times elements.
                    var basePosition = givenServiceSpecification.RecursiveElements().OfType<Position>().FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);
                    if (basePosition != null && basePosition != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = basePosition.Id;
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }

            // Totals uses the XmlSerializer choice pattern: ItemsElementName[i] names the meaning
            // of the value in Items[i].
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (var i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        case ItemsChoiceType1.TotAfterDisc:
                            // Deliberately discarding tax amounts, they're recalculated from resulting taxrate
                            break;
                        case ItemsChoiceType1.DiscountAmt:
                            // DiscountAmt is an absolute amount and is stored unchanged.
                            givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        case ItemsChoiceType1.DiscountPcnt:
                            // The percentage becomes a factor, so 5 becomes 0.05.
                            givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                            break;
                        case ItemsChoiceType1.TotalLSUM:
                            givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                            break;
                        default:
                            // Any other totals entry aborts Set at this point, after the body has
                            // already been added to the specification.
                            throw new NotImplementedException();
                    }
                }
            }

            // Runs after the body so the closing notes end the Elements list.
            SetFinishingAddTexts(givenServiceSpecification);

            ReadAwardProperties(givenServiceSpecification);
        }

        /// <summary>
        /// Each award-level AddText is serialized back to XML and converted to HTML by the reader.
        /// Entries whose short and long HTML are both blank are dropped, and the others become
        /// opening notes.
        /// </summary>
        private void SetBeginingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award.AddText != null && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.Award.AddText)
                {
                    var serializedAddText = addText.Serialize();
                    var deserializedAddText = _gaebHtmlReader.DeserializeDescription(serializedAddText);

                    if (!string.IsNullOrWhiteSpace(deserializedAddText.HtmlShortText) ||
                        !string.IsNullOrWhiteSpace(deserializedAddText.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedAddText.HtmlShortText,
                            HtmlLongText = deserializedAddText.HtmlLongText,
                            IsOpeningText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Reads AddText from the file's root element, not the award, and appends each non-blank
        /// one as a closing note.
        /// </summary>
        private void SetFinishingAddTexts(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null && GaebFileXml.AddText.Count > 0)
            {
                foreach (var addText in GaebFileXml.AddText)
                {
                    var serializedAddText = addText.Serialize();
                    var deserializedAddText = _gaebHtmlReader.DeserializeDescription(serializedAddText);

                    if (!string.IsNullOrWhiteSpace(deserializedAddText.HtmlShortText) ||
                        !string.IsNullOrWhiteSpace(deserializedAddText.HtmlLongText))
                    {
                        givenServiceSpecification.Elements.Add(new NoteText
                        {
                            HtmlShortText = deserializedAddText.HtmlShortText,
                            HtmlLongText = deserializedAddText.HtmlLongText,
                            IsClosingText = true
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Only cash discounts given in days are read; other kinds are skipped. A discount of 3
        /// percent over 14 days becomes Rate 0.03 and Deadline 14.
        /// </summary>
        private void GetTradeDiscountData(Dravitia.AVA.Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml?.Award?.AwardInfo?.CashDiscount != null && GaebFileXml.Award.AwardInfo.CashDiscount.Count > 0)
            {
                foreach (var curr in GaebFileXml.Award.AwardInfo.CashDiscount.Where(curr => curr.Item is tgCashDiscountCashDiscDays))
                {
                    // The first Days value that is not an integer ends the whole method, so
                    // discounts already added stay and any later ones are not read.
                    if (!int.TryParse(((tgCashDiscountCashDiscDays)curr.Item).Days, out var days))
                    {
                        return;
                    }

                    givenServiceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount
                    {
                        Deadline = days,
                        Rate = curr.DiscountPcnt * 0.01M
                    });
                }
            }
        }

        private void SetProjectCatalogues(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            // With no catalogues, the method returns before looking at assignments, so assignments
            // are never read without catalogues.
            if (!(GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() == true))
            {
                return;
            }

            var catalogues = ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg);
            foreach (var currCatalogue in catalogues)
            {
                serviceSpecification.ProjectCatalogues.Add(currCatalogue);
            }

            if (!(GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() == true))
            {
                return;
            }

            var catalogueAssignments = ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign, serviceSpecification.ProjectCatalogues);
            foreach (var currCatalogueAssignment in catalogueAssignments)
            {
                serviceSpecification.CatalogueReferences.Add(currCatalogueAssignment);
            }
        }

        private void ReadAwardProperties(Dravitia.AVA.Contents.ServiceSpecification serviceSpecification)
        {
            // Without an award or award info, none of the contract properties are touched.
            if (!GaebFileXml.ShouldSerializeAward()
                || !GaebFileXml.Award.ShouldSerializeAwardInfo())
            {
                return;
            }

            var awardInfo = GaebFileXml.Award.AwardInfo;

            // Each property is copied only when its Specified flag or ShouldSerialize method
            // reports it present, so absent values leave the target's existing values unchanged.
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
                // Percentages become fractions here, so 5 becomes 0.05; the execution guarantee
                // below is converted the same way.
                serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01m;
            }
            if (awardInfo.PerformPcntSpecified)
            {
                serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01m;
            }
            if (awardInfo.BidDateSpecified)
            {
                // A bid date marked present but holding default(DateTime) is ignored.
                if (awardInfo.BidDate != default)
                {
                    serviceSpecification.BidDate = awardInfo.BidDate;
                }
            }
            // A warranty is kept only when the unit is present and the duration parses as an
            // integer. Units other than months and years leave the warranty duration unset.
            if (awardInfo.WarrUnitSpecified
                && awardInfo.ShouldSerializeWarrDur()
                && int.TryParse(awardInfo.WarrDur, out var warrantyDuration))
            {
                switch (awardInfo.WarrUnit)
                {
                    case tgWarrUnit.Months:
                        serviceSpecification.WarrantyDuration = new WarrantyDuration()
                        {
                            Duration = warrantyDuration,
                            Unit = DurationUnit.Months
                        };
                        break;
                    case tgWarrUnit.Years:
                        serviceSpecification.WarrantyDuration = new WarrantyDuration()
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

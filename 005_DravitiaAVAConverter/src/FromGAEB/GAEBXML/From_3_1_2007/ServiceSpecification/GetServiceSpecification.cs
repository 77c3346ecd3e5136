/*
 * Copies the data of one parsed GAEB XML 3.1 file into an existing service specification. Set is
 * the only entry point, and it runs fixed steps in order. First it adds the opening texts, header
 * fields, catalogues, phase, tax and dates. Then it converts the body elements through GetElement
 * and links repetition positions to their base positions. Last it reads the totals, adds the
 * closing texts and copies the award properties. The parsed file, project, finalizer, HTML reader
 * and options are fixed at construction and shared by every step. Elements are appended in step
 * order, so opening texts come before the body and closing texts after it.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification
{
    internal partial class GetServiceSpecification
    {
        /// <summary>
        /// Required: the constructor throws if this is null. It turns serialized GAEB text blocks
        /// into HTML short and long text, for the add-texts here and for every body element.
        /// </summary>
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Stored without a null check and only passed on to GetElement, so any null handling
        /// happens there.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The file, project and finalizer must not be null, and neither may the HTML reader. The
        /// options are the only argument allowed to be null.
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

        /// <summary>
        /// These three are set once in the constructor and are read-only afterwards, so a single
        /// instance always converts the same file into the same project.
        /// </summary>
        private tgGAEB GaebFileXml { get; }
        private Project Project { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// Fills the given specification in place and returns nothing. The optional plugin is
        /// passed to every GetElement call for the top-level body items.
        /// </summary>
        internal void Set(Contents.ServiceSpecification givenServiceSpecification, IConverterPlugin importPlugin = null)
        {
            if (GaebFileXml == null)
            {
                return;
            }

            GetTradeDiscountData(givenServiceSpecification);

            // Runs before the body loop, so opening NoteTexts sit at the front of Elements.
            SetBeginingAddTexts(givenServiceSpecification);
            // A blank or missing submission location becomes null. Any other value is stored
            // trimmed at both ends.
            givenServiceSpecification.SubmissionLocation = string.IsNullOrWhiteSpace(GaebFileXml?.Award?.AwardInfo?.SubmLoc) ? null : GaebFileXml.Award.AwardInfo.SubmLoc.Trim();
            // Addendum Number / Object ID
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.CONo))
            {
                givenServiceSpecification.AddendumNumber = GaebFileXml.Award.BoQ.BoQInfo.CONo;
            }
            // Addendum status
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.ShouldSerializeCOStatus() ?? false)
            {
                givenServiceSpecification.AddendumStatus = AddendumStatusConverter.ToAvaAddendumStatus(GaebFileXml.Award.BoQ.BoQInfo.COStatus);
            }
            // Gaeb XML ID
            if (GaebFileXml.Award?.BoQ != null
                && GaebFileXml.Award.BoQ.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(GaebFileXml.Award.BoQ.ID))
            {
                givenServiceSpecification.GaebXmlId = GaebFileXml.Award.BoQ.ID;
            }
            // Die Ursprungsentitäten bleiben Textdatei und LV-Datei.
            // Solange Unklar, ob Textdatei nach TRAV konvertiert wird, gehen wir von LV-Datei-Herkunft aus.
            givenServiceSpecification.Origin = Origin.GaebXml;
            // Die Datei kann einen Anzeigenamen für den Datenaustausch beinhalten
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.Name))
            {
                // Only trailing whitespace is removed, so leading indentation in the name is kept.
                givenServiceSpecification.Name = GaebFileXml.Award.BoQ.BoQInfo.Name.TrimEnd();
            }
            // Und einen Leistungsverzeichnis-Namen
            if (!string.IsNullOrWhiteSpace(GaebFileXml.Award?.BoQ?.BoQInfo?.LblBoQ))
            {
                givenServiceSpecification.Description = GaebFileXml.Award.BoQ.BoQInfo.LblBoQ.TrimEnd();
            }
            // Projektkataloge
            SetProjectCatalogues(givenServiceSpecification);
            // Die aktuelle GAEB-Standardschnittstelle kennt verschiedene Phasen. Einige
            // Enthalten z.B. nur die Mengen, andere nur Positionen und Mengen.
            givenServiceSpecification.ExchangePhase = GaebFileXml?.Award?.ShouldSerializeDP() ?? false
                                                      ? GetExchangePhase.Get(GaebFileXml.Award.DP)
                                                      : ExchangePhase.Undefined;
            // A VAT percentage in the totals becomes a fraction: for example, 19 becomes 0.19. If
            // no VAT is given, only offer, side-offer and grant phases are flagged as having an
            // unset tax rate. For any other phase, TaxRate and the flag are left as they were.
            if ((GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeTotals() ?? false)
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.VATSpecified)
            {
                givenServiceSpecification.PriceInformation.TaxRate = GaebFileXml.Award.BoQ.BoQInfo.Totals.VAT * 0.01M;
            }
            // Tax rate shouldn't be missing in specifications that define expected prices
            else if (givenServiceSpecification.ExchangePhase == ExchangePhase.Offer
                     || givenServiceSpecification.ExchangePhase == ExchangePhase.SideOffer
                     || givenServiceSpecification.ExchangePhase == ExchangePhase.Grant)
            {
                givenServiceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // Das GAEB-Erstellungsdatum der Datei
            givenServiceSpecification.CreationDate = GaebFileXml.GAEBInfo?.Date.AddSeconds(GaebFileXml.GAEBInfo.Time.TimeOfDay.TotalSeconds) ?? default(DateTime);
            // Zeitpunkt der Freigabe
            givenServiceSpecification.DecisionDate = GaebFileXml.Award?.AwardInfo?.EvalEnd ?? default(DateTime);
            // Angebotsabgabe bis zu diesem Datum
            givenServiceSpecification.OfferByDate = GaebFileXml.Award?.AwardInfo?.OpenDate.AddSeconds(GaebFileXml.Award.AwardInfo.OpenTime.TimeOfDay.TotalSeconds) ?? default(DateTime);
            // Leistungsbeschreibung aggregieren
            // Es kann auch vorkommen, dass die Mengenermittlung eine Datei ohne eigentlichen Inhalt erstellt hat
            if (GaebFileXml?.Award?.BoQ?.BoQBody != null
                && GaebFileXml.Award.BoQ.BoQBody.Items.Count > 0)
            {
                // The three Ignore flags stay raised only while body elements are added and
                // repetition links are set. They are lowered again after the repetition loop.
                givenServiceSpecification.IgnoreChildPriceUpdates = true;
                givenServiceSpecification.IgnoreDuplicateItemNumbers = true;
                givenServiceSpecification.IgnoreDuplicateElementIds = true;

                // These two maps and the helper are created once per body and shared by every
                // GetElement call, including nested ones. Base positions and groups registered in
                // one branch are therefore visible while later branches are converted.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var repPositionHelper = new RepetitionPositionHelper();

                foreach (var element in GaebFileXml.Award.BoQ.BoQBody.Items)
                {
                    switch (element)
                    {
                        // Only categories, item lists, performance descriptions and remarks are
                        // converted at the top level. The default case skips any other body item
                        // without error.
                        case tgBoQCtgy category:
                        case tgItemlist itemList:
                        case tgPerfDescr perfDescr:
                        case tgRemark remark:
                            {
                                var convertedElement = GetElement.Get(element,
                                                                      Project,
                                                                      Finalizer,
                                                                      string.Empty,
                                                                      givenServiceSpecification,
                                                                      importPlugin,
                                                                      basePositionIdsByGroupIdentifier,
                                                                      baseGroupIdsByGroupIdentifier,
                                                                      repPositionHelper,
                                                                      _gaebHtmlReader,
                                                                      _importOptions);
                                // A null result means nothing was produced for this item, and the
                                // loop moves on to the next one.
                                if (convertedElement == default(List<IElement>))
                                {
                                    continue;
                                }
                                // One GAEB item can give several elements. All of them are
                                // appended in the order GetElement returned them.
                                convertedElement.ForEach(e => givenServiceSpecification.Elements.Add(e));
                                break;
                            }

                        default:
                            break;
                    }
                }

                // Resolved only after the whole body is added, because a repetition position may
                // come before its base position in the file. Each entry maps a repetition position
                // to the GaebXmlId of its base.
                foreach (var basePositionReference in repPositionHelper.BasePositionGaebXmlIdsByRepetitionPositions)
                {
                    // The search runs through RecursiveElements, so a base nested at any depth is
                    // found. If several positions share the id, the first one in traversal order
                    // wins.
                    var baseItem = givenServiceSpecification.RecursiveElements()
                                                            .OfType<Position>()
                                                            .FirstOrDefault(p => p.GaebXmlId == basePositionReference.Value);

                    // If no base position is found, or the id points back to the same position,
                    // RepetitionTo is left unset.
                    if (baseItem != default(Position) && baseItem != basePositionReference.Key)
                    {
                        basePositionReference.Key.RepetitionTo = baseItem.Id;
                    }
                }

                givenServiceSpecification.IgnoreDuplicateItemNumbers = false;
                givenServiceSpecification.IgnoreChildPriceUpdates = false;
                givenServiceSpecification.IgnoreDuplicateElementIds = false;
            }
            // ItemsElementName and Items are parallel arrays, the XmlSerializer choice pattern:
            // entry i of the names tells what Items[i] means.
            if (GaebFileXml.Award?.BoQ?.BoQInfo?.Totals?.ItemsElementName != null
                && GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length > 0)
            {
                for (int i = 0; i < GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName.Length; i++)
                {
                    switch (GaebFileXml.Award.BoQ.BoQInfo.Totals.ItemsElementName[i])
                    {
                        // The total after discount is read but not stored, since it is not kept on
                        // the specification.
                        case ItemsChoiceType1.TotAfterDisc:
                            break;

                        case ItemsChoiceType1.DiscountAmt:
                            {
                                // Stored as the absolute amount exactly as written in the file.
                                givenServiceSpecification.AbsoluteDeduction = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                                break;
                            }

                        case ItemsChoiceType1.DiscountPcnt:
                            {
                                // Percentages become fractions: a discount of 3 gives a
                                // DeductionFactor of 0.03.
                                givenServiceSpecification.PriceInformation.DeductionFactor = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i] / 100;
                                break;
                            }

                        case ItemsChoiceType1.TotalLSUM:
                            {
                                givenServiceSpecification.PriceInformation.FlatSum = GaebFileXml.Award.BoQ.BoQInfo.Totals.Items[i];
                                break;
                            }

                        default:
                            // Only the four choices above are accepted. Any other totals entry
                            // ends Set with NotImplementedException, before the closing texts and
                            // award properties are read.
                            throw new NotImplementedException();
                    }
                }
            }

            // Closing texts are added after the body and totals, so they end up last in Elements.
            SetFinishingAddTexts(givenServiceSpecification);
            ReadAwardProperties(givenServiceSpecification);
        }

        #region Private methods

        /// <summary>
        /// Each award-level text is serialized back to XML and read through the HTML reader. Only
        /// texts with a non-blank short or long text become an opening NoteText, and they keep the
        /// file's order.
        /// </summary>
        private void SetBeginingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.Award.AddText != null
                && GaebFileXml.Award.AddText.Count > 0)
            {
                foreach (var descr in GaebFileXml.Award.AddText)
                {
                    var descriptionValue = descr.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(descriptionValue);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                        || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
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
        /// Works like the opening texts, but reads the texts attached to the GAEB root instead of
        /// the award, and marks each NoteText as closing.
        /// </summary>
        private void SetFinishingAddTexts(Contents.ServiceSpecification givenServiceSpecification)
        {
            if (GaebFileXml.AddText != null
                && GaebFileXml.AddText.Count > 0)
            {
                foreach (var descr in GaebFileXml.AddText)
                {
                    var descriptionValue = descr.Serialize();
                    var deserializedDescription = _gaebHtmlReader.DeserializeDescription(descriptionValue);
                    if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                        || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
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
        /// If the file has no catalogues, the method returns early, and any catalogue assignments
        /// are not read either.
        /// </summary>
        private void SetProjectCatalogues(Contents.ServiceSpecification serviceSpecification)
        {
            // Projektkataloge
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlg() != true)
            {
                return;
            }

            foreach (var catalogue in ProjectCatalogueReader.GetProjectCatalogues(GaebFileXml.Award.BoQ.BoQInfo.Ctlg))
            {
                serviceSpecification.ProjectCatalogues.Add(catalogue);
            }

            // Katalogverweise
            if (GaebFileXml?.Award?.BoQ?.BoQInfo?.ShouldSerializeCtlgAssign() != true)
            {
                return;
            }

            // References are matched by GaebXmlId against the catalogues just added. An assignment
            // whose catalogue id is unknown still gives a reference, but with no
            // CatalogueReferenceId.
            foreach (var catalogueReference in ProjectCatalogueReader.ReadCatalogueReferences(GaebFileXml.Award.BoQ.BoQInfo.CtlgAssign,
                                                                                               serviceSpecification.ProjectCatalogues))
            {
                serviceSpecification.CatalogueReferences.Add(catalogueReference);
            }
        }

        /// <summary>
        /// Copies the optional award fields one by one. Each field is written only when the schema
        /// reports it present, so fields the file leaves out keep their current values on the
        /// specification.
        /// </summary>
        private void ReadAwardProperties(Contents.ServiceSpecification serviceSpecification)
        {
            if (!(GaebFileXml.ShouldSerializeAward() && GaebFileXml.Award.ShouldSerializeAwardInfo()))
            {
                return;
            }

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
                // Percent values become fractions: 5 becomes 0.05. The same applies to the
                // execution guarantee below.
                serviceSpecification.WarrantyBondPercentage = awardInfo.WarrantPcnt * 0.01M;
            }
            if (awardInfo.PerformPcntSpecified)
            {
                serviceSpecification.ExecutionGuaranteePercentage = awardInfo.PerformPcnt * 0.01M;
            }
            // Leistungsbeschreibung gültig bis
            if (awardInfo.BidDateSpecified && awardInfo.BidDate != default(DateTime))
            {
                serviceSpecification.BidDate = awardInfo.BidDate;
            }

            // Gewährleistungsdauer
            if (awardInfo.WarrUnitSpecified
                && awardInfo.ShouldSerializeWarrDur()
                && int.TryParse(awardInfo.WarrDur, out var warrantyDuration))
            {
                switch (awardInfo.WarrUnit)
                {
                    // Months and years are read; other units leave the duration unset.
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

                    default:
                        break;
                }
            }
        }

        #endregion Private methods
    }
}

/*
 * Fills a project's information from the award part of a GAEB XML 3.2 file read with the 2014
 * schema. Get first replaces the project's information with a fresh object, then sets currency,
 * names, descriptions and parties. It also sets price component labels, permissions and the award
 * type, all from the award's BoQInfo, AwardInfo and the file's PrjInfo. Some results go onto the
 * service specification at the chosen index instead of the project: opening note texts from
 * additional texts, the contractor as bidder, and the bidder number. ReadPriceComponent and
 * GetAwardTypeAndSpecialAwardKind are helpers that only Get calls.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ProjectInformation
{
    internal class GetProjectInformation
    {
        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        /// <summary>
        /// Position of the service specification that receives opening notes, the bidder and the
        /// bidder number.
        /// </summary>
        private int ServSpecIndex { get; }
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetProjectInformation(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            // With one service specification, index 0 passes and index 1 throws, so Get can index
            // the list without further range checks.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException($"{nameof(servSpecIndex)} is not in range of a valid Service Specification within the Project.");
            }

            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // Missing options fall back to a default instance, which GetItemNumberSchema receives
            // in Get.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        internal void Get()
        {
            // Assigning a new object replaces any information set earlier on the project. The item
            // number schema always comes from Award.BoQ.BoQInfo, so Get expects the award with its
            // BoQ and BoQInfo to be present.
            Project.ProjectInformation = new Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get()
            };

            if (GaebFile.ShouldSerializePrjInfo())
            {
                // A non-blank PrjInfo.Cur wins, otherwise a non-blank AwardInfo.Cur, otherwise
                // null. For example, a blank PrjInfo.Cur and an AwardInfo.Cur of "EUR" give "EUR".
                // Because this block needs PrjInfo, a file without PrjInfo leaves both currency
                // fields unset even when AwardInfo has them.
                Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                    ? GaebFile.PrjInfo.Cur
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                        ? GaebFile.Award.AwardInfo.Cur
                        : null);

                // The long currency label follows the same order, using CurLbl in place of Cur.
                Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                    ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                        ? GaebFile.Award.AwardInfo.CurLbl
                        : null);

                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    // Each non-null additional text is serialised back to XML and parsed by the
                    // HTML reader, so the note gets HTML rather than raw schema objects.
                    foreach (var addText in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var addTextString = addText.Serialize();
                        var parsedDescription = _gaebHtmlReader.DeserializeDescription(addTextString);

                        // A text whose short and long HTML are both blank is dropped. The others
                        // are appended in file order after any existing elements, each marked as
                        // an opening text.
                        if (!string.IsNullOrWhiteSpace(parsedDescription.HtmlShortText) ||
                            !string.IsNullOrWhiteSpace(parsedDescription.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new Contents.ServiceSpecificationContents.NoteText()
                            {
                                HtmlShortText = parsedDescription.HtmlShortText,
                                HtmlLongText = parsedDescription.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            if (GaebFile.PrjInfo != null)
            {
                // Blank name, description and label become null. The label loses only its trailing
                // whitespace, not its leading whitespace.
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;

                // Only the plain-text form of the parsed long description is kept; short text and
                // HTML are discarded.
                var parsedDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(parsedDescription.LongTextAsPlainText) ? null : parsedDescription.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            if (GaebFile.Award.ShouldSerializeOWN())
            {
                // The owner party becomes the buyer for the whole project.
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Award.ShouldSerializeCTR())
            {
                // The contractor is stored on the service specification, then replaced by the
                // result of ReturnNullWhenAllEmpty.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = PartyInformationUtilities.ReturnNullWhenAllEmpty(Project.ServiceSpecifications[ServSpecIndex].Bidder);

                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    // The bidder number is copied whenever present, independent of whether the
                    // bidder itself ended up null.
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                // Each requester that converts to a non-null party is appended; null results are
                // skipped, so the list can be shorter than the file's.
                foreach (tgRequester requester in GaebFile.Award.Requester)
                {
                    PartyInformation requesterPartyInformation = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                    if (requesterPartyInformation != null)
                    {
                        Project.ProjectInformation.Requesters.Add(requesterPartyInformation);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (tgNotifSite notifSite in GaebFile.Award.NotifSite)
                {
                    PartyInformation notificationSite = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                    if (notificationSite != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(notificationSite);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                // Only the first construction site is read; any further entries are ignored.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }

            int numberOfPriceComps;

            // The enum member name carries the count, e.g. Item3 gives 3. Any member not listed
            // throws NotSupportedException, which stops Get before the labour label, price
            // components, permissions and award type are set.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgNoUPComps.Item0:
                    numberOfPriceComps = 0;
                    break;
                case tgNoUPComps.Item2:
                    numberOfPriceComps = 2;
                    break;
                case tgNoUPComps.Item3:
                    numberOfPriceComps = 3;
                    break;
                case tgNoUPComps.Item4:
                    numberOfPriceComps = 4;
                    break;
                case tgNoUPComps.Item5:
                    numberOfPriceComps = 5;
                    break;
                case tgNoUPComps.Item6:
                    numberOfPriceComps = 6;
                    break;
                default:
                    throw new NotSupportedException("The number of unit price components is not supported.");
            }

            // Trimmed when present; an absent label gives null.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();

            // With n components, labels 1 to n are read in order, so n entries are added, with
            // empty strings for absent labels. Each label's list position is therefore its
            // component number minus one; for example, Item3 adds labels 1, 2 and 3 at positions
            // 0, 1 and 2.
            if (numberOfPriceComps > 0)
            {
                if (numberOfPriceComps >= 1)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
                if (numberOfPriceComps >= 2)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp2();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp2);
                }
                if (numberOfPriceComps >= 3)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp3();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp3);
                }
                if (numberOfPriceComps >= 4)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp4();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp4);
                }
                if (numberOfPriceComps >= 5)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp5();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp5);
                }
                if (numberOfPriceComps >= 6)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp6();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp6);
                }
            }
            else
            {
                // With zero components, label 1 is still read, but only when it is present and
                // non-blank, so this branch adds zero or one entry.
                var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                if (shouldSerialize && !string.IsNullOrWhiteSpace(GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Value))
                {
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
            }
            // Both permissions are only ever set to true here. A missing flag or a No value leaves
            // the property untouched.
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }

            // Runs last and changes nothing unless both Award and AwardInfo exist.
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Every call adds one entry to PriceComponents: the trimmed label, or an empty string for
        /// a null component or value. A type is recorded only when the label is flagged present, is
        /// non-blank and is not yet a key. So two components both labelled "Labour", typed Wages
        /// and then Materials, give two list entries but one key, mapped to Wages.
        /// </summary>
        private static void ReadPriceComponent(Contents.ProjectInformation projectInformation, bool shouldSerialize, tgLblUpComp priceComp)
        {
            string priceCompString = priceComp?.Value?.Trim() ?? string.Empty;
            projectInformation.PriceComponents.Add(priceCompString);
            if (shouldSerialize &&
                !string.IsNullOrWhiteSpace(priceCompString) &&
                !projectInformation.PriceComponentTypes.ContainsKey(priceCompString))
            {
                // Unlisted values record no type.
                switch (priceComp.Type)
                {
                    case tgUpCompType.Wages:
                        projectInformation.PriceComponentTypes.Add(priceCompString, PriceComponentType.Wages);
                        break;
                    case tgUpCompType.Materials:
                        projectInformation.PriceComponentTypes.Add(priceCompString, PriceComponentType.Materials);
                        break;
                    case tgUpCompType.Plant:
                        projectInformation.PriceComponentTypes.Add(priceCompString, PriceComponentType.Plant);
                        break;
                    case tgUpCompType.Miscellaneous:
                        projectInformation.PriceComponentTypes.Add(priceCompString, PriceComponentType.Miscellaneous);
                        break;
                    case tgUpCompType.Unknown:
                        projectInformation.PriceComponentTypes.Add(priceCompString, PriceComponentType.Unknown);
                        break;
                }
            }
        }

        /// <summary>
        /// Each enum is applied only when its Specified flag is set. Unlisted members leave
        /// AwardType or SpecialAwardKind unchanged.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo())
            {
                if (GaebFile.Award.AwardInfo.CatSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.Cat)
                    {
                        case tgCat.OpenProc:
                            Project.ProjectInformation.AwardType = AwardType.OpenProcurement;
                            break;
                        case tgCat.ClosedProc:
                            Project.ProjectInformation.AwardType = AwardType.ClosedProducrement;
                            break;
                        case tgCat.NegProc:
                            Project.ProjectInformation.AwardType = AwardType.NegotiationProcurementWithoutPublicAnnouncement;
                            break;
                        case tgCat.NegProcOpen:
                            Project.ProjectInformation.AwardType = AwardType.NegotiationProcurement;
                            break;
                        case tgCat.OpenCall:
                            Project.ProjectInformation.AwardType = AwardType.OpenCall;
                            break;
                        case tgCat.SelectCall:
                            Project.ProjectInformation.AwardType = AwardType.SelectedCallWithoutPublicCompetition;
                            break;
                        case tgCat.SelectCallPostOpen:
                            Project.ProjectInformation.AwardType = AwardType.SelectedCall;
                            break;
                        case tgCat.NegCont:
                            Project.ProjectInformation.AwardType = AwardType.DirectAward;
                            break;
                        case tgCat.IntNATO:
                            Project.ProjectInformation.AwardType = AwardType.InternationalNATOProcurement;
                            break;
                        case tgCat.CompetDialog:
                            Project.ProjectInformation.AwardType = AwardType.CompetitiveDialog;
                            break;
                        default:
                            break;
                    }
                }

                if (GaebFile.Award.AwardInfo.SpecialTypeSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.SpecialType)
                    {
                        case tgSpecialType.Maint:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.MaintenanceContract;
                            break;
                        case tgSpecialType.MastAgree:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineContract;
                            break;
                        case tgSpecialType.MastMaintAgree:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineForMaintenanceContract;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}

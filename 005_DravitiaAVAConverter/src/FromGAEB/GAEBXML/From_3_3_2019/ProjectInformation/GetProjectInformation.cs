/*
 * Fills the project information and one service specification of a Project from a GAEB 3.3
 * document. The constructor checks its inputs and stores the file, the target project, the index
 * of the service specification to write into, the HTML reader and the import options, using
 * default options when none are given. Get first replaces Project.ProjectInformation with a new
 * object whose item number schema comes from the BoQ info. It then copies the project ID,
 * currencies, opening texts, name and description, builds the parties through GetPartyInformation,
 * and reads the price component labels and permission flags. Last, it maps the award type and
 * special award kind. Get writes into the project passed in rather than returning a result.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation
{
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// servSpecIndex must be below the number of service specifications in the project, because
        /// Get writes opening texts and bidder data at that position. A null file or project throws
        /// ArgumentNullException without a parameter name.
        /// </summary>
        internal GetProjectInformation(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }
            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        /// <summary>
        /// Any ProjectInformation the project already had is discarded, because a new one is
        /// assigned first and every later step fills that instance.
        /// </summary>
        internal void Get()
        {
            // Set the default
            Project.ProjectInformation = new Dravitia.AVA.Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(
                    givenGaebxmllvInfo: GaebFile.Award.BoQ.BoQInfo,
                    importOptions: _importOptions)
                .Get()
            };

            // Get project data if it exists
            if (GaebFile.ShouldSerializePrjInfo())
            {
                // The project Id is replaced only when the GUID text parses; otherwise the
                // existing Id stays.
                if (GaebFile.PrjInfo.ShouldSerializeGUID())
                {
                    if (Guid.TryParse(GaebFile.PrjInfo.GUID, out var guid))
                    {
                        Project.Id = guid;
                    }
                }

                // The short currency takes the project info value first, then the award info
                // value, then null. This assignment sits inside the PrjInfo block, so a file
                // without PrjInfo gets no currency from the award info either.
                Project.ProjectInformation.CurrencyShort = (GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)) ? GaebFile.PrjInfo.Cur
                    : (GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCur()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur))
                        ? GaebFile.Award.AwardInfo.Cur : null;

                // The long currency label follows the same order: project info first, then award
                // info, then null.
                Project.ProjectInformation.CurrencyLong = (GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)) ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl))
                        ? GaebFile.Award.AwardInfo.CurLbl : null;

                // Read the AddText elements as opening texts
                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    // Null entries are skipped. Each remaining text is serialized, parsed by the
                    // HTML reader, and added in document order to the end of the target service
                    // specification's elements as an opening NoteText. A text is left out when
                    // both its short and long HTML text are blank.
                    foreach (var projectAddText in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedXmlText = projectAddText.Serialize();
                        var descriptionModel = _gaebHtmlReader.DeserializeDescription(serializedXmlText);
                        if (!string.IsNullOrWhiteSpace(descriptionModel.HtmlShortText)
                        || !string.IsNullOrWhiteSpace(descriptionModel.HtmlLongText))
                        {
                            // Add the element
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new Contents.ServiceSpecificationContents.NoteText
                            {
                                HtmlShortText = descriptionModel.HtmlShortText,
                                HtmlLongText = descriptionModel.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            // Name and short label are stored as null when blank, and the short label is trimmed
            // only at its end. The description is the plain long text of Descrip, produced by the
            // same serialize-and-parse round trip used for the additional texts.
            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(deserializedDescription.LongTextAsPlainText) ? null : deserializedDescription.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            if (GaebFile.Award.ShouldSerializeOWN())
            {
                // The owner becomes the buyer of the whole project, while the contractor below
                // becomes the bidder of this one service specification only.
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Award.ShouldSerializeCTR())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = PartyInformationUtilities.ReturnNullWhenAllEmpty(Project.ServiceSpecifications[ServSpecIndex].Bidder);
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                // Each requester, and below each notification site, is converted and appended to
                // the existing list in document order; null results are not added.
                foreach (var requesterInformation in GaebFile.Award.Requester)
                {
                    var partyInformation = new GetPartyInformation(requesterInformation).Get(_gaebHtmlReader);
                    if (partyInformation != null)
                    {
                        Project.ProjectInformation.Requesters.Add(partyInformation);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var notificationSiteInformation in GaebFile.Award.NotifSite)
                {
                    var partyInformation = new GetPartyInformation(notificationSiteInformation).Get(_gaebHtmlReader);
                    if (partyInformation != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(partyInformation);
                    }
                }
            }

            // Set the information for the construction site if there is one
            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                // Only the first construction site is used, even when the award lists several.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }


            int componentsAmountToRead;
            // Turns the number of unit price components into an integer. Any value outside the six
            // listed cases throws NotImplementedException before any label is read.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgNoUPComps.Item0:
                    componentsAmountToRead = 0;
                    break;
                case tgNoUPComps.Item2:
                    componentsAmountToRead = 2;
                    break;
                case tgNoUPComps.Item3:
                    componentsAmountToRead = 3;
                    break;
                case tgNoUPComps.Item4:
                    componentsAmountToRead = 4;
                    break;
                case tgNoUPComps.Item5:
                    componentsAmountToRead = 5;
                    break;
                case tgNoUPComps.Item6:
                    componentsAmountToRead = 6;
                    break;
                default:
                    throw new NotImplementedException();
            }

            // The labour time label is trimmed, or stays null when it is absent.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();
            // With N components, labels 1 to N are read in order, and each one adds an entry to
            // PriceComponents even when it is empty, so entry k matches component k. For N = 3,
            // labels 1, 2 and 3 are added and labels 4 to 6 are ignored.
            if (componentsAmountToRead > 0)
            {
                if (componentsAmountToRead >= 1)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }

                if (componentsAmountToRead >= 2)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp2();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp2);
                }

                if (componentsAmountToRead >= 3)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp3();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp3);
                }

                if (componentsAmountToRead >= 4)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp4();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp4);
                }

                if (componentsAmountToRead >= 5)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp5();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp5);
                }

                if (componentsAmountToRead >= 6)
                {
                    var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp6();
                    ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp6);
                }
            }
            else
            {
                // With zero components, label 1 is still read, but only when it is present and not
                // blank, so no empty entry is added.
                var serialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                if (serialize)
                {
                    if (!string.IsNullOrWhiteSpace(GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Value))
                    {
                        ReadPriceComponent(Project.ProjectInformation, serialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                    }
                }
            }

            // Each permission is set to true only when its flag is specified with the value Yes;
            // otherwise the default remains.
            if (GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }
            if (GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// The trimmed label is always appended to PriceComponents, or an empty string when the
        /// component or its value is missing, which keeps list positions aligned with component
        /// numbers. A type entry is added only when the flag is set, the label is not blank, and
        /// the label is not already a key, so a repeated label keeps the type of its first
        /// occurrence. A non-blank label also guarantees that priceComp is not null when Type is
        /// read.
        /// </summary>
        private static void ReadPriceComponent(Dravitia.AVA.Contents.ProjectInformation projectInformation, bool shouldSerialize, tgLblUpComp priceComp)
        {
            var label = priceComp?.Value?.Trim() ?? string.Empty;
            projectInformation.PriceComponents.Add(label);

            if (shouldSerialize && !string.IsNullOrWhiteSpace(label) && !projectInformation.PriceComponentTypes.ContainsKey(label))
            {
                // A type value with no case here adds no type entry for that label.
                switch (priceComp.Type)
                {
                    case tgUpCompType.Wages:
                        projectInformation.PriceComponentTypes.Add(label, PriceComponentType.Wages);
                        break;
                    case tgUpCompType.Materials:
                        projectInformation.PriceComponentTypes.Add(label, PriceComponentType.Materials);
                        break;
                    case tgUpCompType.Plant:
                        projectInformation.PriceComponentTypes.Add(label, PriceComponentType.Plant);
                        break;
                    case tgUpCompType.Miscellaneous:
                        projectInformation.PriceComponentTypes.Add(label, PriceComponentType.Miscellaneous);
                        break;
                    case tgUpCompType.Unknown:
                        projectInformation.PriceComponentTypes.Add(label, PriceComponentType.Unknown);
                        break;
                }
            }
        }

        /// <summary>
        /// Award type and special award kind are set only when the award info marks them as
        /// specified, and only for the listed values; any other value leaves the current value in
        /// place.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeAward())
            {
                if (GaebFile.Award.ShouldSerializeAwardInfo())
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
                        }
                    }
                }
            }
        }
    }
}

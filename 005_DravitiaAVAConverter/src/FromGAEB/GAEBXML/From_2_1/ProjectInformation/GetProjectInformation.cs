/*
 * Fills the project-level information of a Project from a GAEB XML 2.1 document. It also attaches
 * opening texts and the bidder to one chosen service specification. The constructor validates and
 * stores the file, the project, the index and the HTML reader. Get then builds a new
 * ProjectInformation that replaces any existing one, and reads currency, opening texts, names,
 * parties, price component labels and the bid comment permission. It ends with
 * GetAwardTypeAndSpecialAwardKind, which maps the award category and special type. The service
 * specification at ServSpecIndex must already exist, because opening notes and the bidder are
 * written into it.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ProjectInformation
{
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetProjectInformation(Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null
                || givenProject == null)
            {
                // Thrown without a parameter name, so the message does not say whether the file or
                // the project was null.
                throw new ArgumentNullException();
            }

            // Rejects indexes at or above the count; for example, index 1 fails for a project with
            // one service specification.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException($"{nameof(servSpecIndex)} is not in range of a valid " +
                    $"Service Specification within the Project.");
            }

            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB GaebFile { get; }
        private Project Project { get; }

        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Replaces any earlier ProjectInformation, so everything below starts from the
            // defaults of a new object. GaebFile.Item.BoQ.BoQInfo must be present, as it is
            // dereferenced here and again for the price components.
            Project.ProjectInformation = new AVA.Contents.ProjectInformation()
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Item.BoQ.BoQInfo, _importOptions).Get()
            };

            if (GaebFile.PrjInfo != null)
            {
                // Precedence is the project currency, then the award currency, then null. For
                // example, a blank PrjInfo.Cur with AwardInfo.Cur "EUR" yields "EUR". The award
                // currency is only consulted inside this block, so it is not read when PrjInfo is
                // absent.
                Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur) ?
                    GaebFile.PrjInfo.Cur :
                    GaebFile.ShouldSerializeItem() && GaebFile.Item.ShouldSerializeAwardInfo() && GaebFile.Item.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Item.AwardInfo.Cur) ?
                    GaebFile.Item.AwardInfo.Cur :
                    null;

                Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl) ?
                    GaebFile.PrjInfo.CurLbl :
                    GaebFile.ShouldSerializeItem() && GaebFile.Item.ShouldSerializeAwardInfo() && GaebFile.Item.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Item.AwardInfo.CurLbl) ?
                    GaebFile.Item.AwardInfo.CurLbl :
                    null;

                if(GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    // Each non-null additional text becomes an opening NoteText appended in file
                    // order to the end of the specification's elements. Texts whose short and long
                    // HTML are both blank are skipped.
                    foreach(var textElement in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedText = textElement.Serialize();
                        var openingTextHtmlContent = _gaebHtmlReader.DeserializeDescription(serializedText, null);
                        if (!string.IsNullOrWhiteSpace(openingTextHtmlContent.HtmlShortText)
                            || !string.IsNullOrWhiteSpace(openingTextHtmlContent.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new NoteText
                            {
                                HtmlShortText = openingTextHtmlContent.HtmlShortText,
                                HtmlLongText = openingTextHtmlContent.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            if (GaebFile.PrjInfo != null)
            {
                // Blank names become null, and the short description loses only trailing
                // whitespace.
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            if (GaebFile.Item.ShouldSerializeOWN())
            {
                // The buyer result is stored as returned, whereas the bidder result below goes
                // through PartyInformationUtilities.ReturnNullWhenAllEmpty.
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Item.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Item.ShouldSerializeCTR())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = PartyInformationUtilities.ReturnNullWhenAllEmpty(new GetPartyInformation(GaebFile.Item.CTR).Get(_gaebHtmlReader));
                // The bidder discriminator is set only when the bidder number is marked present.
                if(GaebFile.Item.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Item.CTR.BidderNo;
                }
            }

            if (GaebFile.Item.ShouldSerializeRequester() && GaebFile.Item.Requester.Count > 0)
            {
                foreach (tgRequester givenRequester in GaebFile.Item.Requester)
                {
                    var requester = new GetPartyInformation(givenRequester).Get(_gaebHtmlReader);
                    if (requester != null)
                    {
                        Project.ProjectInformation.Requesters.Add(requester);
                    }
                }
            }
            if (GaebFile.Item.ShouldSerializeNotifSite() && GaebFile.Item.NotifSite.Count > 0)
            {
                foreach (tgNotifSite givenNotifSite in GaebFile.Item.NotifSite)
                {
                    var notifSite = new GetPartyInformation(givenNotifSite).Get(_gaebHtmlReader);
                    if (notifSite != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(notifSite);
                    }
                }
            }

            if (GaebFile.Item.ShouldSerializeCnstSite() && GaebFile.Item.CnstSite.Count > 0)
            {
                // Only the first construction site is read; any further entries are ignored.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Item.CnstSite[0]).Get(_gaebHtmlReader);
            }

            int priceComponentsCount;
            // Any count other than 0 or 2 to 6 throws NotImplementedException. By this point the
            // parties and texts above have already been written into the project.
            switch(GaebFile.Item.BoQ.BoQInfo.NoUPComps)
            {
                case tgBoQInfoNoUPComps.Item0:
                    priceComponentsCount = 0;
                    break;
                case tgBoQInfoNoUPComps.Item2:
                    priceComponentsCount = 2;
                    break;
                case tgBoQInfoNoUPComps.Item3:
                    priceComponentsCount = 3;
                    break;
                case tgBoQInfoNoUPComps.Item4:
                    priceComponentsCount = 4;
                    break;
                case tgBoQInfoNoUPComps.Item5:
                    priceComponentsCount = 5;
                    break;
                case tgBoQInfoNoUPComps.Item6:
                    priceComponentsCount = 6;
                    break;
                default:
                    throw new NotImplementedException();
            }

            Project.ProjectInformation.LabourTimeLabel = GaebFile.Item.BoQ.BoQInfo.LblTime?.Trim();
            // Labels are added in order from 1 to the count, and a missing label becomes an empty
            // string, so the list length always equals the count. For example, with a count of 3
            // and no second label, the list is label1, an empty string and label3.
            if (priceComponentsCount > 0)
            {
                if (priceComponentsCount >= 1)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp1?.Trim() ?? string.Empty);
                }
                if (priceComponentsCount >= 2)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp2?.Trim() ?? string.Empty);
                }
                if (priceComponentsCount >= 3)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp3?.Trim() ?? string.Empty);
                }
                if (priceComponentsCount >= 4)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp4?.Trim() ?? string.Empty);
                }
                if (priceComponentsCount >= 5)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp5?.Trim() ?? string.Empty);
                }
                if (priceComponentsCount >= 6)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Item.BoQ.BoQInfo.LblUPComp6?.Trim() ?? string.Empty);
                }
            }
            else
            {
                // Even with zero declared components, a non-blank first label is kept as a single
                // untrimmed entry.
                string priceComponent = GaebFile.Item.BoQ.BoQInfo.LblUPComp1;
                if (!string.IsNullOrWhiteSpace(priceComponent))
                {
                    Project.ProjectInformation.PriceComponents.Add(priceComponent);
                }
            }

            // The flag is set only when the permission is both specified and Yes; otherwise
            // BidderCommentAllowed keeps the default of the new ProjectInformation.
            if(GaebFile.PrjInfo != null
                && GaebFile.PrjInfo.BidCommPermSpecified
                && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }

            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Values are set only when the item and its award info are present and the respective
        /// Specified flag is true. Unmatched enum values fall to the default case and leave the new
        /// ProjectInformation's defaults in place.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeItem() && GaebFile.Item.ShouldSerializeAwardInfo())
            {
                if (GaebFile.Item.AwardInfo.CatSpecified)
                {
                    switch (GaebFile.Item.AwardInfo.Cat)
                    {
                        case tgAwardInfoCat.OpenProc:
                            Project.ProjectInformation.AwardType = AwardType.OpenProcurement;
                            break;
                        case tgAwardInfoCat.ClosedProc:
                            Project.ProjectInformation.AwardType = AwardType.ClosedProducrement;
                            break;
                        case tgAwardInfoCat.NegProc:
                            Project.ProjectInformation.AwardType = AwardType.NegotiationProcurementWithoutPublicAnnouncement;
                            break;
                        case tgAwardInfoCat.OpenCall:
                            Project.ProjectInformation.AwardType = AwardType.OpenCall;
                            break;
                        case tgAwardInfoCat.SelectCall:
                            Project.ProjectInformation.AwardType = AwardType.SelectedCallWithoutPublicCompetition;
                            break;
                        case tgAwardInfoCat.NegCont:
                            Project.ProjectInformation.AwardType = AwardType.DirectAward;
                            break;
                        case tgAwardInfoCat.IntNATO:
                            Project.ProjectInformation.AwardType = AwardType.InternationalNATOProcurement;
                            break;
                        default:
                            break;
                    }
                }
                if (GaebFile.Item.AwardInfo.SpecialTypeSpecified)
                {
                    switch (GaebFile.Item.AwardInfo.SpecialType)
                    {
                        case tgAwardInfoSpecialType.Maint:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.MaintenanceContract;
                            break;
                        case tgAwardInfoSpecialType.MastAgree:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineContract;
                            break;
                        case tgAwardInfoSpecialType.MastMaintAgree:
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

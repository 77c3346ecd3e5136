/*
 * Fills Project.ProjectInformation, and parts of one service specification, from a GAEB 3.1 (2007)
 * document. The constructor checks the inputs and the service specification index. Get then
 * replaces the project information and copies, in order, the currency, opening texts, name and
 * description, and parties. The owner becomes the buyer, the contractor becomes the bidder of the
 * selected service specification, and requesters, notification sites and the first construction
 * site are also read. After that come the price component labels, bid permissions and finally the
 * award type and special kind. Party data come from GetPartyInformation, and rich texts go through
 * GAEBHtmlReader.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation
{
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetProjectInformation(tgGAEB givenGaebFile,
                                       Project givenProject,
                                       int servSpecIndex,
                                       GAEBHtmlReader gaebHtmlReader,
                                       GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile is null ||
                givenProject is null)
            {
                throw new ArgumentNullException();
            }
            // The index must be below the number of service specifications. With one
            // specification, index 0 passes and index 1 throws IndexOutOfRangeException.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project.");
            }
            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // Null options are replaced by a default instance before they reach
            // GetItemNumberSchema.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private tgGAEB GaebFile { get; }

        private Project Project { get; }

        private int ServSpecIndex { get; }

        internal void Get()
        {
            // Any earlier ProjectInformation is discarded. Award.BoQ.BoQInfo is read before any
            // presence check, so Get requires the document to contain an award with BoQ info.
            Project.ProjectInformation = new Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get(),
            };

            if (GaebFile.PrjInfo != null)
            {
                // The project-level currency wins, and the award-level currency is the fallback;
                // otherwise the value is null. For example, a blank PrjInfo.Cur with AwardInfo.Cur
                // "EUR" yields "EUR".
                Project.ProjectInformation.CurrencyShort =
                        GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                            ? GaebFile.PrjInfo.Cur
                            : (GaebFile.ShouldSerializeAward() &&
                               GaebFile.Award.ShouldSerializeAwardInfo() &&
                               GaebFile.Award.AwardInfo.ShouldSerializeCur() &&
                               !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                                    ? GaebFile.Award.AwardInfo.Cur
                                    : null);
                // The currency label uses the same precedence: the project label first, then the
                // award label, then null.
                Project.ProjectInformation.CurrencyLong =
                        GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() &&
                        !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                            ? GaebFile.PrjInfo.CurLbl
                            : (GaebFile.ShouldSerializeAward() &&
                               GaebFile.Award.ShouldSerializeAwardInfo() &&
                               GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() &&
                               !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                                ? GaebFile.Award.AwardInfo.CurLbl
                                : null);
                // Each non-null project text becomes an opening NoteText appended to the selected
                // service specification. Texts whose short and long HTML are both blank are
                // dropped.
                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    foreach (var textPart in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedDescription = textPart.Serialize();
                        var description = _gaebHtmlReader.DeserializeDescription(serializedDescription);
                        if (!string.IsNullOrWhiteSpace(description.HtmlShortText) || !string.IsNullOrWhiteSpace(description.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(
                                    new Contents.ServiceSpecificationContents.NoteText
                                    {
                                        HtmlShortText = description.HtmlShortText,
                                        HtmlLongText = description.HtmlLongText,
                                        IsOpeningText = true,
                                    });
                        }
                    }
                }
            }

            // Blank names and descriptions become null. The short label only loses trailing
            // whitespace.
            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                // The description is serialized and parsed like the other rich texts, and only its
                // plain long text is stored.
                var description = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(description.LongTextAsPlainText) ? null : description.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            // The owner is stored as the project's buyer.
            if (GaebFile.Award.ShouldSerializeOWN())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }
            if (GaebFile.Award.ShouldSerializeCTR())
            {
                // The contractor becomes the bidder of the selected service specification, passed
                // through ReturnNullWhenAllEmpty before it is stored.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = Project.ServiceSpecifications[ServSpecIndex].Bidder.ReturnNullWhenAllEmpty();
                // The bidder number is stored separately as the bidder discriminator, even when
                // the bidder itself was set to null.
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }
            // Every requester and every notification site is converted and appended in document
            // order.
            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                foreach (var requester in GaebFile.Award.Requester)
                {
                    var requesterInfo = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                    if (requesterInfo != null)
                    {
                        Project.ProjectInformation.Requesters.Add(requesterInfo);
                    }
                }
            }
            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var notifSite in GaebFile.Award.NotifSite)
                {
                    var notifSiteInfo = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                    if (notifSiteInfo != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(notifSiteInfo);
                    }
                }
            }
            // Only the first construction site is used; any further entries are ignored.
            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }

            int priceComponentCount;
            // Only the values 0, 2, 3, 4, 5 and 6 are mapped; any other value throws
            // NotImplementedException before any price component is added.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgBoQInfoNoUPComps.Item0:
                    priceComponentCount = 0;
                    break;
                case tgBoQInfoNoUPComps.Item2:
                    priceComponentCount = 2;
                    break;
                case tgBoQInfoNoUPComps.Item3:
                    priceComponentCount = 3;
                    break;
                case tgBoQInfoNoUPComps.Item4:
                    priceComponentCount = 4;
                    break;
                case tgBoQInfoNoUPComps.Item5:
                    priceComponentCount = 5;
                    break;
                case tgBoQInfoNoUPComps.Item6:
                    priceComponentCount = 6;
                    break;
                default:
                    throw new NotImplementedException();
            }

            // The labour time label is trimmed, and null stays null.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();
            // For a count n, labels 1 to n are added in order, and a missing label becomes an
            // empty string, so the list length equals n. For example, n = 3 with LblUPComp2 null
            // gives ["A", "", "C"].
            if (priceComponentCount > 0)
            {
                if (priceComponentCount >= 1)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Trim() ?? string.Empty);
                }
                if (priceComponentCount >= 2)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp2?.Trim() ?? string.Empty);
                }
                if (priceComponentCount >= 3)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp3?.Trim() ?? string.Empty);
                }
                if (priceComponentCount >= 4)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp4?.Trim() ?? string.Empty);
                }
                if (priceComponentCount >= 5)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp5?.Trim() ?? string.Empty);
                }
                if (priceComponentCount >= 6)
                {
                    Project.ProjectInformation.PriceComponents.Add(GaebFile.Award.BoQ.BoQInfo.LblUPComp6?.Trim() ?? string.Empty);
                }
            }
            else
            {
                // With no declared components, the first label is still taken if it is non-blank,
                // without trimming.
                var priceComponent = GaebFile.Award.BoQ.BoQInfo.LblUPComp1;
                if (!string.IsNullOrWhiteSpace(priceComponent))
                {
                    Project.ProjectInformation.PriceComponents.Add(priceComponent);
                }
            }

            // Both permissions need the Specified flag and a Yes value, and are only ever set to
            // true; otherwise the defaults of the new ProjectInformation remain.
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }

            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }

            // Runs last, after all other project information has been set.
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Maps the award category and the special award kind only when each is marked as
        /// specified. Values without a case leave the property at its default.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo())
            {
                if (GaebFile.Award.AwardInfo.CatSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.Cat)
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
                if (GaebFile.Award.AwardInfo.SpecialTypeSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.SpecialType)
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

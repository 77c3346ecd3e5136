/*
 * Fills the ProjectInformation of a Project, and parts of one of its service specifications, from
 * a GAEB XML 3.0 file. Get reads in order: the item number schema, currencies and opening texts,
 * name and description, and the parties via GetPartyInformation. It then reads the unit price
 * component labels, the bidder comment flag and finally the award type. Opening texts and bidder
 * data go into the service specification at the given index, and everything else goes into a
 * ProjectInformation that Get creates anew.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ProjectInformation
{
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// File and project are checked together, so that exception names no parameter. The index
        /// must point at an existing service specification, and a null options value becomes the
        /// defaults.
        /// </summary>
        internal GetProjectInformation(Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }

            if (givenProject.ServiceSpecifications.Count <= servSpecIndex)
            {
                throw new IndexOutOfRangeException($"{nameof(servSpecIndex)} is not in range of a valid Service Specification within the Project.");
            }

            GaebFile = givenGaebFile;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        internal void Get()
        {
            // The whole ProjectInformation is replaced, so values from an earlier read are
            // dropped. The item number schema is built first and requires the file to contain
            // Award.BoQ.BoQInfo.
            Project.ProjectInformation = new Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get()
            };

            if (GaebFile.PrjInfo != null)
            {
                // The short currency comes from PrjInfo.Cur when present and not blank, otherwise
                // from Award.AwardInfo.Cur, otherwise null. For example, a blank PrjInfo.Cur with
                // AwardInfo.Cur "EUR" gives "EUR". Because this sits inside the PrjInfo check, a
                // file without PrjInfo leaves both currencies unset even when AwardInfo has them.
                Project.ProjectInformation.CurrencyShort = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                    ? GaebFile.PrjInfo.Cur
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                    ? GaebFile.Award.AwardInfo.Cur
                    : null);

                // The currency label uses the same fallback from PrjInfo to AwardInfo to null.
                Project.ProjectInformation.CurrencyLong = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                    ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                    ? GaebFile.Award.AwardInfo.CurLbl
                    : null);

                // Each non-null additional project text becomes an opening NoteText, appended to
                // the end of the target service specification's elements. A text whose short and
                // long HTML are both blank is skipped.
                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    foreach (var additionalText in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedValue = additionalText.Serialize();
                        var stuffToImport = _gaebHtmlReader.DeserializeDescription(serializedValue);
                        if (!string.IsNullOrWhiteSpace(stuffToImport.HtmlShortText) || !string.IsNullOrWhiteSpace(stuffToImport.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new NoteText
                            {
                                HtmlShortText = stuffToImport.HtmlShortText,
                                HtmlLongText = stuffToImport.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                // Only the plain long text of Descrip is kept, and blank text becomes null.
                var prjInfoDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(prjInfoDescription.LongTextAsPlainText) ? null : prjInfoDescription.LongTextAsPlainText;
                // The short label is trimmed only at its end, so leading spaces stay.
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            if (GaebFile.Award.ShouldSerializeOWN())
            {
                // The owner block of the award becomes the project's buyer.
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Award.ShouldSerializeCTR())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                // A bidder whose fields are all empty is replaced by the result of
                // ReturnNullWhenAllEmpty. The bidder number is still set afterwards, independent
                // of that result.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = PartyInformationUtilities.ReturnNullWhenAllEmpty(Project.ServiceSpecifications[ServSpecIndex].Bidder);
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            // Requesters and notification sites are added in file order, and only null results
            // from GetPartyInformation are skipped.
            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                foreach (var requester in GaebFile.Award.Requester)
                {
                    var newRequester = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                    if (newRequester != null)
                    {
                        Project.ProjectInformation.Requesters.Add(newRequester);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var notifSite in GaebFile.Award.NotifSite)
                {
                    var newNotifSite = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                    if (newNotifSite != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(newNotifSite);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                // Only the first construction site is read; any further ones are ignored.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }

            int priceComponentCount;

            // Each schema value names its count of price components, so Item4 gives 4 labels,
            // LblUPComp1 to LblUPComp4. Any other value throws, which aborts the whole import.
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

            // A missing time label stays null; otherwise it is trimmed.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();
            // Exactly priceComponentCount labels are added in order, and a missing label is stored
            // as an empty string, so the number of added entries always equals the count. For a
            // count of 3, LblUPComp1 to LblUPComp3 are added and LblUPComp4 to LblUPComp6 are
            // ignored.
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
                // With zero declared components, a non-blank first label is still kept, untrimmed,
                // as a single entry. A blank one adds nothing.
                string LabelForUPComponent1 = GaebFile.Award.BoQ.BoQInfo.LblUPComp1;
                if (!string.IsNullOrWhiteSpace(LabelForUPComponent1))
                {
                    Project.ProjectInformation.PriceComponents.Add(LabelForUPComponent1);
                }
            }

            // Only an explicitly specified Yes sets the flag; No or an unspecified value leaves
            // BidderCommentAllowed as it is.
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }

            // The award type is read last, after all other project information has been set.
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Reads the procurement category and the special award kind from AwardInfo when both Award
        /// and AwardInfo are present. Each is applied only when its Specified flag is set, and a
        /// value with no case below leaves the property as it was.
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
                    }
                }
            }
        }
    }
}

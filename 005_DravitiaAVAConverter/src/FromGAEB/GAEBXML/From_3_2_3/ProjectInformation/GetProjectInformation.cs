/*
 * Fills Project.ProjectInformation from a parsed GAEB 3.2.3 document, and writes bidder data and
 * opening note texts into the service specification at ServSpecIndex. The constructor checks the
 * inputs and stores them, and Get does all the work in one pass. That pass covers the item number
 * schema, currency with a fallback from project info to award info, name and description, and the
 * parties built through GetPartyInformation. It then reads the price component labels and types,
 * the bidder permissions, and the award type and special kind. Get replaces ProjectInformation as
 * a whole, while note texts and bidder data are written into the existing service specification.
 */
using Dravitia.AVA.Converter.Shared;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation
{
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Project is checked for null before its ServiceSpecifications count is read. An index
        /// equal to or above the count throws. When importOptions is null, a default
        /// GaebImportConverterOptions is used.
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

        internal void Get()
        {
            // A new ProjectInformation replaces any earlier one. The item number schema is derived
            // from the BoQ info, so Award.BoQ.BoQInfo must exist before Get is called.
            Project.ProjectInformation = new Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get()
            };

            if (GaebFile.ShouldSerializePrjInfo())
            {
                // PrjInfo.Cur is used when present and not blank, otherwise AwardInfo.Cur,
                // otherwise null. For example, a blank PrjInfo.Cur with AwardInfo.Cur "EUR" gives
                // "EUR".
                Project.ProjectInformation.CurrencyShort = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                    ? GaebFile.PrjInfo.Cur
                    : (GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCur()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur) ? GaebFile.Award.AwardInfo.Cur : null);
                // Same fallback order for the long currency label: PrjInfo.CurLbl, then
                // AwardInfo.CurLbl, then null.
                Project.ProjectInformation.CurrencyLong = GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                    ? GaebFile.PrjInfo.CurLbl
                    : (GaebFile.ShouldSerializeAward()
                        && GaebFile.Award.ShouldSerializeAwardInfo()
                        && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl()
                        && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl) ? GaebFile.Award.AwardInfo.CurLbl : null);
                // Each non-null additional text is converted to HTML short and long text. Only
                // texts with some non-blank HTML become a NoteText marked as opening text. These
                // are appended to the end of the chosen service specification's Elements in
                // document order, so calling Get again adds them a second time.
                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    foreach (var gaebPrjInfoAddText in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var gaebPrjInfoAddTextString = gaebPrjInfoAddText.Serialize();
                        var deserializedDescription = _gaebHtmlReader.DeserializeDescription(gaebPrjInfoAddTextString);

                        if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new NoteText
                            {
                                HtmlShortText = deserializedDescription.HtmlShortText,
                                HtmlLongText = deserializedDescription.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            if (GaebFile.PrjInfo != null)
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                // Descrip is serialized back to XML and reduced to plain long text. A blank result
                // is stored as null.
                var deserializedDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(deserializedDescription.LongTextAsPlainText) ? null : deserializedDescription.LongTextAsPlainText;
                // Only trailing whitespace is removed from the short label. Leading whitespace is
                // kept.
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            if (GaebFile.Award.ShouldSerializeOWN())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Award.ShouldSerializeCTR())
            {
                // The bidder is stored on the service specification, not on ProjectInformation. It
                // is then replaced by the result of ReturnNullWhenAllEmpty.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder =
                    Project.ServiceSpecifications[ServSpecIndex].Bidder.ReturnNullWhenAllEmpty();
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            // Each requester becomes its own entry in Requesters, in document order.
            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                foreach (var gaebRequester in GaebFile.Award.Requester)
                {
                    var partyInfo = new GetPartyInformation(gaebRequester).Get(_gaebHtmlReader);
                    if (partyInfo != null)
                    {
                        Project.ProjectInformation.Requesters.Add(partyInfo);
                    }
                }
            }

            // Each notification site becomes its own entry in NotificationSites, in document
            // order.
            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var gaebRequester in GaebFile.Award.NotifSite)
                {
                    var partyInfo = new GetPartyInformation(gaebRequester).Get(_gaebHtmlReader);
                    if (partyInfo != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(partyInfo);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                // Only the first construction site is read. Any further CnstSite entries are
                // ignored.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }

            int priceComponentAmount;
            // Maps the enum to a component count of 0 or 2 to 6. Any enum value not listed throws
            // NotImplementedException and stops the import.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgNoUPComps.Item0:
                    priceComponentAmount = 0;
                    break;

                case tgNoUPComps.Item2:
                    priceComponentAmount = 2;
                    break;

                case tgNoUPComps.Item3:
                    priceComponentAmount = 3;
                    break;

                case tgNoUPComps.Item4:
                    priceComponentAmount = 4;
                    break;

                case tgNoUPComps.Item5:
                    priceComponentAmount = 5;
                    break;

                case tgNoUPComps.Item6:
                    priceComponentAmount = 6;
                    break;

                default:
                    throw new NotImplementedException();
            }

            // Trimmed when present. A missing label stays null.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();

            // For a count n, labels 1 to n are read in order, so PriceComponents receives exactly
            // n entries. Missing labels become empty strings that keep the positions. For example,
            // n = 3 with LblUPComp2 absent gives [label1, "", label3].
            if (priceComponentAmount > 0)
            {
                if (priceComponentAmount >= 1)
                {
                    var shouldSerializeLblUPComp1 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp1, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
                if (priceComponentAmount >= 2)
                {
                    var shouldSerializeLblUPComp2 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp2();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp2, GaebFile.Award.BoQ.BoQInfo.LblUPComp2);
                }
                if (priceComponentAmount >= 3)
                {
                    var shouldSerializeLblUPComp3 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp3();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp3, GaebFile.Award.BoQ.BoQInfo.LblUPComp3);
                }
                if (priceComponentAmount >= 4)
                {
                    var shouldSerializeLblUPComp4 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp4();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp4, GaebFile.Award.BoQ.BoQInfo.LblUPComp4);
                }
                if (priceComponentAmount >= 5)
                {
                    var shouldSerializeLblUPComp5 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp5();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp5, GaebFile.Award.BoQ.BoQInfo.LblUPComp5);
                }
                if (priceComponentAmount >= 6)
                {
                    var shouldSerializeLblUPComp6 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp6();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp6, GaebFile.Award.BoQ.BoQInfo.LblUPComp6);
                }
            }
            else
            {
                // With a count of 0, label 1 is still read, but only when it is flagged and not
                // blank. The result is then a single entry.
                var shouldSerializeLblUPComp1 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                if (shouldSerializeLblUPComp1)
                {
                    var priceComponentValue = GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Value;
                    if (!string.IsNullOrWhiteSpace(priceComponentValue))
                    {
                        ReadPriceComponent(Project.ProjectInformation, shouldSerializeLblUPComp1, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                    }
                }
            }

            // Both permissions can only be switched on here. Any other value leaves them at the
            // defaults of the new ProjectInformation.
            if (GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }

            if (GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }

            // Runs last and only sets AwardType and SpecialAwardKind when the file specifies them.
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// The trimmed label is always appended, as an empty string if it is missing, so each
        /// entry's position matches its component number. A type is recorded only for a flagged,
        /// non-blank label that is not yet a key. For duplicate labels the first type therefore
        /// wins, and Dictionary.Add never sees a repeated key.
        /// </summary>
        private static void ReadPriceComponent(Contents.ProjectInformation projectInformation, bool shouldSerialize, tgLblUpComp priceComp)
        {
            var cleanedPriceComponentValue = priceComp?.Value?.Trim() ?? string.Empty;
            projectInformation.PriceComponents.Add(cleanedPriceComponentValue);

            if (shouldSerialize
                && !string.IsNullOrWhiteSpace(cleanedPriceComponentValue)
                && !projectInformation.PriceComponentTypes.ContainsKey(cleanedPriceComponentValue))
            {
                // Type values not listed here record no type for the label, although the label
                // itself is already in PriceComponents.
                switch (priceComp.Type)
                {
                    case tgUpCompType.Wages:
                        projectInformation.PriceComponentTypes.Add(cleanedPriceComponentValue, PriceComponentType.Wages);
                        break;
                    case tgUpCompType.Materials:
                        projectInformation.PriceComponentTypes.Add(cleanedPriceComponentValue, PriceComponentType.Materials);
                        break;
                    case tgUpCompType.Plant:
                        projectInformation.PriceComponentTypes.Add(cleanedPriceComponentValue, PriceComponentType.Plant);
                        break;
                    case tgUpCompType.Miscellaneous:
                        projectInformation.PriceComponentTypes.Add(cleanedPriceComponentValue, PriceComponentType.Miscellaneous);
                        break;
                    case tgUpCompType.Unknown:
                        projectInformation.PriceComponentTypes.Add(cleanedPriceComponentValue, PriceComponentType.Unknown);
                        break;
                }
            }
        }

        /// <summary>
        /// Both values are read only when Award and AwardInfo are present and the matching
        /// Specified flag is set. Enum values without a case leave the properties unchanged.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeAward()
                && GaebFile.Award.ShouldSerializeAwardInfo())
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

                // Independent of the award category. A file may set both values, either one, or
                // neither.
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

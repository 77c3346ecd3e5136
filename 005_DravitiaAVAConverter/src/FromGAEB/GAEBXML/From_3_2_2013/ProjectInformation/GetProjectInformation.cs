/*
 * Fills a Project's ProjectInformation and one of its service specifications from a parsed GAEB
 * XML 3.2 document. The constructor checks the file, project, HTML reader and
 * service-specification index. Get then builds a new ProjectInformation in a fixed sequence: item
 * number schema, currency, opening texts, project name and description, parties, price components,
 * bid permissions, and finally award type through GetAwardTypeAndSpecialAwardKind. Each party is
 * converted by a separate GetPartyInformation instance. The bidder and the opening texts go into
 * the service specification at ServSpecIndex, while everything else lands on ProjectInformation.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ProjectInformation
{
    /// <summary>
    /// One instance is bound to one GAEB file, project and target service specification. Each call
    /// to Get rebuilds Project.ProjectInformation, but it appends the opening texts to the service
    /// specification again.
    /// </summary>
    internal class GetProjectInformation
    {
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        /// <summary>
        /// servSpecIndex must be below the project's service-specification count, so the target
        /// service specification must exist before conversion. importOptions falls back to default
        /// options, while the HTML reader is required.
        /// </summary>
        internal GetProjectInformation(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }

            // With two service specifications, index 2 throws and index 1 passes.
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
            // Award, its BoQ and BoQInfo are dereferenced without checks here and further down, so
            // the file must contain them. The ProjectInformation assigned next replaces any
            // previous one, and all later steps write into it.
            var itemNumberSchemes = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get();
            Project.ProjectInformation = new Contents.ProjectInformation
            {
                ItemNumberSchema = itemNumberSchemes
            };

            var priceComponentCount = 0;

            if (GaebFile.ShouldSerializePrjInfo())
            {
                // Currency prefers the project-level code and falls back to the award-level code.
                // For example, a blank PrjInfo Cur with AwardInfo Cur "EUR" gives "EUR", and
                // neither present gives null.
                Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                        ? GaebFile.PrjInfo.Cur
                        : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                            ? GaebFile.Award.AwardInfo.Cur
                            : null;
                // The long currency label uses the same project-then-award fallback.
                Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                        ? GaebFile.PrjInfo.CurLbl
                        : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                            ? GaebFile.Award.AwardInfo.CurLbl
                            : null;

                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    // Each non-null project additional text becomes an opening NoteText appended
                    // to the end of the target service specification's Elements. Texts whose HTML
                    // short and long text are both blank are dropped.
                    foreach (var gaebAt in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedText = gaebAt.Serialize();
                        var deserializedText = _gaebHtmlReader.DeserializeDescription(serializedText, null);
                        if (!string.IsNullOrWhiteSpace(deserializedText.HtmlShortText) || !string.IsNullOrWhiteSpace(deserializedText.HtmlLongText))
                        {
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new Contents.ServiceSpecificationContents.NoteText
                            {
                                HtmlShortText = deserializedText.HtmlShortText,
                                HtmlLongText = deserializedText.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }

            // Project Information
            if (GaebFile.PrjInfo != null)
            {
                // Blank values become null here, and the short description is trimmed only at its
                // end, so leading spaces are kept.
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;
                var descrip = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize(), null);
                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(descrip.LongTextAsPlainText) ? null : descrip.LongTextAsPlainText;
                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }

            // Own
            if (GaebFile.Award.ShouldSerializeOWN())
            {
                // The owner becomes the project's buyer; unlike the bidder below, its result is
                // not passed through ReturnNullWhenAllEmpty.
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            // Bidder
            if (GaebFile.Award.ShouldSerializeCTR())
            {
                // The bidder is stored per service specification, then replaced by whatever
                // ReturnNullWhenAllEmpty returns for it. BidderNo is copied only when present.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = Shared.PartyInformationUtilities.ReturnNullWhenAllEmpty(Project.ServiceSpecifications[ServSpecIndex].Bidder);
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            // Requesters
            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                // Requesters and notification sites are appended to the existing lists in file
                // order, one PartyInformation each.
                foreach (var requester in GaebFile.Award.Requester)
                {
                    var requesterInformation = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                    if (requesterInformation != null)
                    {
                        Project.ProjectInformation.Requesters.Add(requesterInformation);
                    }
                }
            }

            // NotifSite
            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var notifSite in GaebFile.Award.NotifSite)
                {
                    var notifSiteInformation = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                    if (notifSiteInformation != null)
                    {
                        Project.ProjectInformation.NotificationSites.Add(notifSiteInformation);
                    }
                }
            }

            // Construction Site
            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                // Only the first construction site is converted; any further entries are ignored.
                Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite.First()).Get(_gaebHtmlReader);
            }

            #region Price components
            // The enum values name the component count, "0" and "2" to "6". An unknown value
            // throws.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgNoUPComps.Item0:
                    priceComponentCount = 0;
                    break;
                case tgNoUPComps.Item2:
                    priceComponentCount = 2;

                    break;
                case tgNoUPComps.Item3:
                    priceComponentCount = 3;
                    break;
                case tgNoUPComps.Item4:
                    priceComponentCount = 4;
                    break;
                case tgNoUPComps.Item5:
                    priceComponentCount = 5;
                    break;
                case tgNoUPComps.Item6:
                    priceComponentCount = 6;
                    break;
                default:
                    throw new NotImplementedException();
            }

            // A missing time label stays null; a present one is trimmed.
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();

            // With a declared component count N, labels 1 to N are read in order, and each adds an
            // entry to PriceComponents, empty when its label is missing. List position therefore
            // matches component number. For example, N = 3 with only labels 1 and 3 set gives
            // [label1, "", label3].
            if (priceComponentCount > 0)
            {
                if (priceComponentCount >= 1)
                {
                    var shouldSerialize1 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize1, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
                if (priceComponentCount >= 2)
                {
                    var shouldSerialize2 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp2();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize2, GaebFile.Award.BoQ.BoQInfo.LblUPComp2);
                }
                if (priceComponentCount >= 3)
                {
                    var shouldSerialize3 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp3();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize3, GaebFile.Award.BoQ.BoQInfo.LblUPComp3);
                }
                if (priceComponentCount >= 4)
                {
                    var shouldSerialize4 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp4();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize4, GaebFile.Award.BoQ.BoQInfo.LblUPComp4);
                }
                if (priceComponentCount >= 5)
                {
                    var shouldSerialize5 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp5();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize5, GaebFile.Award.BoQ.BoQInfo.LblUPComp5);
                }
                if (priceComponentCount >= 6)
                {
                    var shouldSerialize6 = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp6();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize6, GaebFile.Award.BoQ.BoQInfo.LblUPComp6);
                }
            }
            else
            {
                // With a count of 0, label 1 is still read when it is present and non-blank,
                // giving a single component; otherwise PriceComponents gets nothing.
                var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                if (shouldSerialize)
                {
                    if (!string.IsNullOrWhiteSpace(GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Value))
                    {
                        ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                    }
                }
            }
            #endregion
            // Both permissions are only ever set to true here; absent or negative values leave the
            // defaults of the new ProjectInformation.
            if (GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }

            if (GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }

            // The award type is read last and only sets properties that the award info specifies.
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Adds the trimmed label, or an empty string for a missing one, to PriceComponents in
        /// every case. Its type is recorded only for a present, non-blank label not already in
        /// PriceComponentTypes. Two components both labelled "X" therefore give two "X" entries in
        /// the list but one type entry, taken from the first. A type value outside the five handled
        /// cases adds no type.
        /// </summary>
        private static void ReadPriceComponent(Contents.ProjectInformation projectInformation, bool shouldSerialize, tgLblUpComp priceComp)
        {
            var priceCompText = priceComp?.Value?.Trim() ?? string.Empty;
            projectInformation.PriceComponents.Add(priceCompText);
            if (shouldSerialize && !string.IsNullOrWhiteSpace(priceCompText) && !projectInformation.PriceComponentTypes.ContainsKey(priceCompText))
            {
                // priceComp cannot be null here, because a null one yields an empty text, which
                // the check above excludes.
                switch (priceComp.Type)
                {
                    case tgUpCompType.Wages:
                        projectInformation.PriceComponentTypes.Add(priceCompText, PriceComponentType.Wages);
                        break;
                    case tgUpCompType.Materials:
                        projectInformation.PriceComponentTypes.Add(priceCompText, PriceComponentType.Materials);
                        break;
                    case tgUpCompType.Plant:
                        projectInformation.PriceComponentTypes.Add(priceCompText, PriceComponentType.Plant);
                        break;
                    case tgUpCompType.Miscellaneous:
                        projectInformation.PriceComponentTypes.Add(priceCompText, PriceComponentType.Miscellaneous);
                        break;
                    case tgUpCompType.Unknown:
                        projectInformation.PriceComponentTypes.Add(priceCompText, PriceComponentType.Unknown);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the GAEB procedure category and the special award type onto the project's enums,
        /// each only when its Specified flag is set. A category or special type without a case here
        /// leaves its property unchanged.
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
                        case tgCat.InnovationPartnership:
                            Project.ProjectInformation.AwardType = AwardType.InnovationPartnership;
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

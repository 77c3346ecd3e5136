/*
 * Fills Project.ProjectInformation, plus the bidder and opening notes of one service
 * specification, from a parsed GAEB XML 3.3 document. The constructor validates the inputs and the
 * service specification index, then Get does all the work and returns nothing. Get first replaces
 * ProjectInformation with a new object carrying the item number schema. It then reads the project
 * header (currency, id, name, description, opening texts) and the award parties through
 * GetPartyInformation. After that it reads the unit price component labels and the bid permission
 * flags, and finally the award type and special award kind. The GaebImportConverterOptions
 * instance is passed only to GetItemNumberSchema.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;
using tgAward = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgAward;
using tgCat = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgCat;
using tgGAEB = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgGAEB;
using tgLblUpComp = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgLblUpComp;
using tgNoUPComps = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgNoUPComps;
using tgPrjInfo = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgPrjInfo;
using tgRequester = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgRequester;
using tgSpecialType = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgSpecialType;
using tgUpCompType = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgUpCompType;
using tgYes = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgYes;
using tgYesNo = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgYesNo;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ProjectInformation
{
    /// <summary>
    /// One instance works on one GAEB tree, one target Project and one service specification index.
    /// Get writes its results directly into that Project.
    /// </summary>
    internal class GetProjectInformation
    {
        #region constructors

        /// <summary>
        /// A null file or project throws ArgumentNullException without a parameter name, and a null
        /// reader throws one naming gaebHtmlReader. A missing importOptions is replaced by a
        /// default GaebImportConverterOptions.
        /// </summary>
        internal GetProjectInformation(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }

            // Only the upper bound of the index is checked. For example, with two service
            // specifications, index 2 throws IndexOutOfRangeException and index 1 passes.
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

        #endregion constructors

        #region properties

        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;
        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        #endregion properties

        #region methods

        internal void Get()
        {
            // ProjectInformation is replaced as a whole, so any values set on it before Get are
            // lost. Award.BoQ.BoQInfo is dereferenced here, so the award, bill of quantities and
            // BoQ info must all be present.
            this.Project.ProjectInformation = new Dravitia.AVA.Contents.ProjectInformation
            {
                ItemNumberSchema = new GetItemNumberSchema(this.GaebFile.Award.BoQ.BoQInfo, _importOptions).Get()
            };

            #region PrjInfo

            if (GaebFile.ShouldSerializePrjInfo())
            {
                // The currency is taken from PrjInfo.Cur if present and not blank, otherwise from
                // Award.AwardInfo.Cur, otherwise it is null. For example, an empty PrjInfo.Cur and
                // an AwardInfo.Cur of "EUR" give "EUR".
                this.Project.ProjectInformation.CurrencyShort =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur)
                        ? GaebFile.PrjInfo.Cur
                        : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur)
                            ? GaebFile.Award.AwardInfo.Cur
                            : null;

                // The currency label follows the same fallback: PrjInfo.CurLbl, then
                // Award.AwardInfo.CurLbl, then null.
                this.Project.ProjectInformation.CurrencyLong =
                    GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl)
                        ? GaebFile.PrjInfo.CurLbl
                        : GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl)
                            ? GaebFile.Award.AwardInfo.CurLbl
                            : null;

#pragma warning disable 162

                // PrjID replaces Project.Id only when it parses as a Guid. Otherwise the project
                // keeps the Id it already had.
                if (!string.IsNullOrWhiteSpace(GaebFile.PrjInfo.PrjID)
                    && Guid.TryParse(GaebFile.PrjInfo.PrjID, out var givenId))
                {
                    Project.Id = givenId;
                }

                // Each non-null AddText element becomes an opening NoteText appended, in document
                // order, to the chosen service specification's Elements. Texts whose short and
                // long HTML are both blank are skipped.
                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    foreach (var addText in from t in GaebFile.PrjInfo.AddText
                                            where t != null
                                            select t)
                    {
                        var serializedElement = addText.Serialize();
                        var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedElement);
                        if (!string.IsNullOrWhiteSpace(deserializedDescription.HtmlShortText)
                            || !string.IsNullOrWhiteSpace(deserializedDescription.HtmlLongText))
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

#pragma warning restore 162
            }

            // This block runs whenever PrjInfo is non-null, whether or not ShouldSerializePrjInfo
            // is true. A blank name or plain-text description becomes null. TrimEnd with an empty
            // array removes trailing whitespace from LblPrj.
            if (GaebFile.PrjInfo != null)
            {
                this.Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj)
                                                           ? null
                                                           : GaebFile.PrjInfo.NamePrj;

                var description = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize());
                this.Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(description.LongTextAsPlainText)
                                                               ? null
                                                               : description.LongTextAsPlainText;

                this.Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj)
                                                               ? null
                                                               : GaebFile.PrjInfo.LblPrj.TrimEnd(new char[] { });
            }

            #endregion PrjInfo

            #region Award

            // The owner record becomes the project's Buyer.
            if (GaebFile.Award.ShouldSerializeOWN())
            {
                this.Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            // The contractor record becomes the bidder of the chosen service specification, via
            // GetPartyInformation and ReturnNullWhenAllEmpty. BidderNo is copied as
            // BidderDiscriminator only when the schema reports it present.
            if (GaebFile.Award.ShouldSerializeCTR())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                Project.ServiceSpecifications[ServSpecIndex].Bidder = Project.ServiceSpecifications[ServSpecIndex].Bidder.ReturnNullWhenAllEmpty();
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            // Each requester, and below each notification site, is converted on its own and
            // appended in document order.
            if (GaebFile.Award.ShouldSerializeRequester() && GaebFile.Award.Requester.Count > 0)
            {
                foreach (var requester in GaebFile.Award.Requester)
                {
                    var request = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                    if (request != null)
                    {
                        this.Project.ProjectInformation.Requesters.Add(request);
                    }
                }
            }

            if (GaebFile.Award.ShouldSerializeNotifSite() && GaebFile.Award.NotifSite.Count > 0)
            {
                foreach (var notifSite in GaebFile.Award.NotifSite)
                {
                    var notification = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                    if (notification != null)
                    {
                        this.Project.ProjectInformation.NotificationSites.Add(notification);
                    }
                }
            }

            // Only the first construction site is imported; any further CnstSite entries are not
            // read.
            if (GaebFile.Award.ShouldSerializeCnstSite() && GaebFile.Award.CnstSite.Count > 0)
            {
                this.Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
            }

            #endregion Award

            // Only Item0 and Item2 to Item6 map to a count. Any other value reaches the default
            // case and throws NotImplementedException.
            int nbrOfPriceComponents;

            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgNoUPComps.Item0:
                    nbrOfPriceComponents = 0; // should be 1, but invalid export may specify 0 where no et is available
                    break;

                case tgNoUPComps.Item2:
                    nbrOfPriceComponents = 2;
                    break;

                case tgNoUPComps.Item3:
                    nbrOfPriceComponents = 3;
                    break;

                case tgNoUPComps.Item4:
                    nbrOfPriceComponents = 4;
                    break;

                case tgNoUPComps.Item5:
                    nbrOfPriceComponents = 5;
                    break;

                case tgNoUPComps.Item6:
                    nbrOfPriceComponents = 6;
                    break;

                default:
                    throw new NotImplementedException();
            }

            // LblTime is trimmed, and a missing label stays null.
            this.Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();

            // even with a 0 Nbr of PC, sometimes another PC is supplied
            if (nbrOfPriceComponents > 0)
            {
                // Labels 1 to n are read in order, so each label's position in PriceComponents
                // matches its component number. For example, n = 3 appends LblUPComp1, LblUPComp2
                // and LblUPComp3, and a missing label still appends an empty string.
                if (nbrOfPriceComponents >= 1)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
                if (nbrOfPriceComponents >= 2)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp2();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp2);
                }
                if (nbrOfPriceComponents >= 3)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp3();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp3);
                }
                if (nbrOfPriceComponents >= 4)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp4();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp4);
                }
                if (nbrOfPriceComponents >= 5)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp5();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp5);
                }
                if (nbrOfPriceComponents >= 6)
                {
                    var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp6();
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp6);
                }
            }
            else
            {
                // With zero declared components, label 1 is still imported when it is present and
                // not blank; otherwise PriceComponents stays empty.
                var shouldSerialize = GaebFile.Award.BoQ.BoQInfo.ShouldSerializeLblUPComp1();
                if (shouldSerialize && !string.IsNullOrWhiteSpace(GaebFile.Award.BoQ.BoQInfo.LblUPComp1?.Value))
                {
                    ReadPriceComponent(Project.ProjectInformation, shouldSerialize, GaebFile.Award.BoQ.BoQInfo.LblUPComp1);
                }
            }

            // PrjInfo is dereferenced here without a null check. Both permission flags are only
            // ever set to true, so an absent flag or a No leaves the default.
            if (GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                this.Project.ProjectInformation.BidderCommentAllowed = true;
            }

            if (GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                this.Project.ProjectInformation.SideOffersAllowed = true;
            }

            // Runs last because it writes into the ProjectInformation object created at the start
            // of Get.
            this.GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Always appends the trimmed label to PriceComponents, or an empty string when the label
        /// is missing, so positions stay aligned with component numbers. A type is recorded only
        /// for a present, non-blank label that is not yet a key. For example, two components both
        /// labelled "Wages" add two PriceComponents entries but only one PriceComponentTypes entry,
        /// typed by the first. Type values not listed in the switch record nothing.
        /// </summary>
        private static void ReadPriceComponent(Dravitia.AVA.Contents.ProjectInformation projectInformation, bool shouldSerialize, tgLblUpComp priceComp)
        {
            var key = priceComp?.Value?.Trim() ?? string.Empty;
            projectInformation.PriceComponents.Add(key);
            if (shouldSerialize && !string.IsNullOrWhiteSpace(key) && !projectInformation.PriceComponentTypes.ContainsKey(key))
            {
                switch (priceComp.Type)
                {
                    case tgUpCompType.Wages:
                        projectInformation.PriceComponentTypes.Add(key, PriceComponentType.Wages);
                        break;
                    case tgUpCompType.Materials:
                        projectInformation.PriceComponentTypes.Add(key, PriceComponentType.Materials);
                        break;
                    case tgUpCompType.Plant:
                        projectInformation.PriceComponentTypes.Add(key, PriceComponentType.Plant);
                        break;
                    case tgUpCompType.Miscellaneous:
                        projectInformation.PriceComponentTypes.Add(key, PriceComponentType.Miscellaneous);
                        break;
                    case tgUpCompType.Unknown:
                        projectInformation.PriceComponentTypes.Add(key, PriceComponentType.Unknown);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only when both Award and AwardInfo are present. Cat and SpecialType are each
        /// applied only when their Specified flag is true. Values the switches do not map leave
        /// AwardType or SpecialAwardKind at their defaults.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo())
            {
                // AwardType
                if (GaebFile.Award.AwardInfo.CatSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.Cat)
                    {
                        case tgCat.OpenProc:
                            this.Project.ProjectInformation.AwardType = AwardType.OpenProcurement;
                            break;
                        case tgCat.ClosedProc:
                            this.Project.ProjectInformation.AwardType = AwardType.ClosedProducrement;
                            break;
                        case tgCat.NegProc:
                            this.Project.ProjectInformation.AwardType = AwardType.NegotiationProcurementWithoutPublicAnnouncement;
                            break;
                        case tgCat.NegProcOpen:
                            this.Project.ProjectInformation.AwardType = AwardType.NegotiationProcurement;
                            break;
                        case tgCat.OpenCall:
                            this.Project.ProjectInformation.AwardType = AwardType.OpenCall;
                            break;
                        case tgCat.SelectCall:
                            this.Project.ProjectInformation.AwardType = AwardType.SelectedCallWithoutPublicCompetition;
                            break;
                        case tgCat.SelectCallPostOpen:
                            this.Project.ProjectInformation.AwardType = AwardType.SelectedCall;
                            break;
                        case tgCat.NegCont:
                            this.Project.ProjectInformation.AwardType = AwardType.DirectAward;
                            break;
                        case tgCat.IntNATO:
                            this.Project.ProjectInformation.AwardType = AwardType.InternationalNATOProcurement;
                            break;
                        case tgCat.CompetDialog:
                            this.Project.ProjectInformation.AwardType = AwardType.CompetitiveDialog;
                            break;
                        case tgCat.InnovationPartnership:
                            this.Project.ProjectInformation.AwardType = AwardType.InnovationPartnership;
                            break;
                        default:
                            break;
                    }
                }

                // SpecialAwardKind
                if (GaebFile.Award.AwardInfo.SpecialTypeSpecified)
                {
                    switch (GaebFile.Award.AwardInfo.SpecialType)
                    {
                        case tgSpecialType.Maint:
                            this.Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.MaintenanceContract;
                            break;
                        case tgSpecialType.MastAgree:
                            this.Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineContract;
                            break;
                        case tgSpecialType.MastMaintAgree:
                            this.Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineForMaintenanceContract;
                            break;
                    }
                }
            }
        }

        #endregion methods
    }
}

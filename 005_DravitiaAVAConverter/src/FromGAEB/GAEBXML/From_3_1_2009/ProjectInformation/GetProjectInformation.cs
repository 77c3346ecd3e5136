using Dravitia.AVA.Converter.Shared;
using System;
using System.Linq;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ProjectInformation
{
    /// <summary>
    /// Fills Project.ProjectInformation and the selected service specification from a 3.1 (2009)
    /// file.
    /// </summary>
    internal class GetProjectInformation
    {
        private tgGAEB GaebFile { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetProjectInformation(tgGAEB givenGaebFile, Project givenProject, int servSpecIndex, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            // Negative indices pass this check and would fail later on list access.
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

        internal void Get()
        {
            // Replaces any existing ProjectInformation, so values from earlier runs are lost.
            // Award.BoQ.BoQInfo must be present, or this throws.
            Project.ProjectInformation = new Contents.ProjectInformation()
            {
                ItemNumberSchema = new GetItemNumberSchema(GaebFile.Award.BoQ.BoQInfo, _importOptions).Get(),
            };
            var priceComponentCount = 0;

            // Technical Tests, only execute when data is available
            if (GaebFile.PrjInfo != null)
            {
                // Currency
                Project.ProjectInformation.CurrencyShort = (GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.Cur))
                                                            ? GaebFile.PrjInfo.Cur
                                                                : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCur() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.Cur))
                                                                    ? GaebFile.Award.AwardInfo.Cur
                                                                    : null;

                // Currency Label            
                Project.ProjectInformation.CurrencyLong = (GaebFile.ShouldSerializePrjInfo() && GaebFile.PrjInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.PrjInfo.CurLbl))
                                                        ? GaebFile.PrjInfo.CurLbl
                                                        : (GaebFile.ShouldSerializeAward() && GaebFile.Award.ShouldSerializeAwardInfo() && GaebFile.Award.AwardInfo.ShouldSerializeCurLbl() && !string.IsNullOrWhiteSpace(GaebFile.Award.AwardInfo.CurLbl))
                                                            ? GaebFile.Award.AwardInfo.CurLbl
                                                            : null;

                if (GaebFile.PrjInfo.ShouldSerializeAddText())
                {
                    foreach (tgAddText addOpeningText in GaebFile.PrjInfo.AddText.Where(at => at != null))
                    {
                        var serializedAddText = addOpeningText.Serialize();

                        DeserializedDescription deserializedOpeningText = _gaebHtmlReader.DeserializeDescription(serializedAddText, null);

                        // We separate this into a NoteText opening text object, not the
                        // usual ProjectInformation[Short]Description style text
                        if (!string.IsNullOrWhiteSpace(deserializedOpeningText.HtmlShortText)
                            || !string.IsNullOrWhiteSpace(deserializedOpeningText.HtmlLongText))
                        {
                            // Opening texts are appended to the specification's elements, so they
                            // come before anything added later by the service specification
                            // reader. Texts with empty short and long HTML are skipped.
                            Project.ServiceSpecifications[ServSpecIndex].Elements.Add(new NoteText()
                            {
                                HtmlShortText = deserializedOpeningText.HtmlShortText,
                                HtmlLongText = deserializedOpeningText.HtmlLongText,
                                IsOpeningText = true
                            });
                        }
                    }
                }
            }
            if (GaebFile.PrjInfo != null) // Can be null
            {
                Project.ProjectInformation.Name = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.NamePrj) ? null : GaebFile.PrjInfo.NamePrj;

                // Descrip is serialized without a null check, so PrjInfo must carry a description.
                var projectDescription = _gaebHtmlReader.DeserializeDescription(GaebFile.PrjInfo.Descrip.Serialize(), null);

                Project.ProjectInformation.Description = string.IsNullOrWhiteSpace(projectDescription.LongTextAsPlainText) ? null : projectDescription.LongTextAsPlainText;

                Project.ProjectInformation.DescriptionShort = string.IsNullOrWhiteSpace(GaebFile.PrjInfo.LblPrj) ? null : GaebFile.PrjInfo.LblPrj.TrimEnd();
            }
            // Award is assumed present from here on. Only PrjInfo is checked for null.
            if (GaebFile.Award.ShouldSerializeOWN())
            {
                Project.ProjectInformation.Buyer = new GetPartyInformation(GaebFile.Award.OWN).Get(_gaebHtmlReader);
            }

            if (GaebFile.Award.ShouldSerializeCTR())
            {
                Project.ServiceSpecifications[ServSpecIndex].Bidder = new GetPartyInformation(GaebFile.Award.CTR).Get(_gaebHtmlReader);
                // An all-empty contractor becomes null, unlike the owner, which is kept even when
                // empty.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = Dravitia.AVA.Converter.Shared.PartyInformationUtilities.ReturnNullWhenAllEmpty(Project.ServiceSpecifications[ServSpecIndex].Bidder);
                if (GaebFile.Award.CTR.ShouldSerializeBidderNo())
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = GaebFile.Award.CTR.BidderNo;
                }
            }

            // OK, now for the more complicated stuff. The requesters can be more than
            // one, so we have to loop through them.
            if (GaebFile.Award.ShouldSerializeRequester())
            {
                if (GaebFile.Award.Requester.Count > 0)
                {
                    foreach (tgRequester requester in GaebFile.Award.Requester)
                    {
                        PartyInformation requesterPI = new GetPartyInformation(requester).Get(_gaebHtmlReader);
                        // Get never returns null, so this check always passes and empty requesters
                        // are still added.
                        if (requesterPI != null)
                        {
                            Project.ProjectInformation.Requesters.Add(requesterPI);
                        }
                    }
                }
            }
            // Not really documented, but I assume it should work like the Requester model
            if (GaebFile.Award.ShouldSerializeNotifSite())
            {
                if (GaebFile.Award.NotifSite.Count > 0)
                {
                    foreach (tgNotifSite notifSite in GaebFile.Award.NotifSite)
                    {
                        PartyInformation notificationSitePI = new GetPartyInformation(notifSite).Get(_gaebHtmlReader);
                        if (notificationSitePI != null)
                        {
                            Project.ProjectInformation.NotificationSites.Add(notificationSitePI);
                        }
                    }
                }
            }
            // And another model here for construction sites. They're documented to be able
            // to contain more than one, but I've never seen it. So just we just take the first.
            if (GaebFile.Award.ShouldSerializeCnstSite())
            {
                if (GaebFile.Award.CnstSite.Count > 0)
                {
                    // Further construction sites in the list are ignored.
                    Project.ProjectInformation.Site = new GetPartyInformation(GaebFile.Award.CnstSite[0]).Get(_gaebHtmlReader);
                }
            }

            // Note #G.02.004: The component structure (e.g. 'with quantity
            // details>remuneration component 1>remuneration component 2) is defined
            // via the BIdDoqument/Award/BoQ/BoQInfo/NoUPComps element.
            switch (GaebFile.Award.BoQ.BoQInfo.NoUPComps)
            {
                case tgBoQInfoNoUPComps.Item0:
                    // The number set here is how many LblUPComp labels are read below. Item1 means
                    // two components (labour and material). Each later item adds one more, up to
                    // six for Item5.
                    priceComponentCount = 0; // 0>Performance component 
                    break;
                case tgBoQInfoNoUPComps.Item2:
                    priceComponentCount = 2; // 1>Labour component > 2>Material component 
                    break;
                case tgBoQInfoNoUPComps.Item3:
                    priceComponentCount = 3; // 2>Remuneration component  1> Labour component > 2> Material component > 3> Equipment component
                    break;
                case tgBoQInfoNoUPComps.Item4:
                    priceComponentCount = 4; // 3>Remuneration component   1> Labour component > 2> Material component > 3> Equipment component > 4> Third component
                    break;
                case tgBoQInfoNoUPComps.Item5:
                    priceComponentCount = 5; // 4>Remuneration component   1> Performance component > 2> Third component > 3> Fourth component > 4> Fifth component
                    break;
                case tgBoQInfoNoUPComps.Item6:
                    priceComponentCount = 6; // 5>Remuneration component   1> Performance component > 2> Third component > 3> Fourth component > 4> Fifth component > 5> Sixth component
                    break;
                default:
                    // Any NoUPComps value not listed here aborts the whole import.
                    throw new NotImplementedException();
            }

            // Now we need to consider GAEB Note #G.02.005, namely that LblTime is
            // not to be used if NoUPComps is "Performance Component", and:
            // The labels for the time units (components of the remuneration component label, time) are preset through the specification of the time units. In this case inputs on LblUPComp1 to LblUPComp6 and LblTime are not permitted.
            // The GAEB Test for not following the regulation is named '5.2.05 – only 1 component with LblTime'
            Project.ProjectInformation.LabourTimeLabel = GaebFile.Award.BoQ.BoQInfo.LblTime?.Trim();

            // The nested ">= 1" check is always true inside this branch. It keeps the pattern
            // uniform.
            if (priceComponentCount > 0)
            {
                // Add the amounts
                if (priceComponentCount >= 1)
                {
                    // Missing labels become empty strings, so PriceComponents always holds exactly
                    // priceComponentCount entries and its positions line up with component
                    // numbers.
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
                // If the LbrComp param refers to the performance
                // component, the label should be contained in  UPComp1
                var componentLabel = GaebFile.Award.BoQ.BoQInfo.LblUPComp1;
                // In single-component mode a blank label is skipped and the label is not trimmed,
                // unlike in the multi-component branch.
                if (!string.IsNullOrWhiteSpace(componentLabel))
                {
                    Project.ProjectInformation.PriceComponents.Add(componentLabel);
                }
            }

            // Here are the Submission Conditions
            // If Bidder Comments are allowed
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.BidCommPermSpecified && GaebFile.PrjInfo.BidCommPerm == tgYesNo.Yes)
            {
                Project.ProjectInformation.BidderCommentAllowed = true;
            }
            // If side offers are permitted
            if (GaebFile.PrjInfo != null && GaebFile.PrjInfo.AlterBidPermSpecified && GaebFile.PrjInfo.AlterBidPerm == tgYes.Yes)
            {
                Project.ProjectInformation.SideOffersAllowed = true;
            }

            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Gets the award types and special ones from the AwardInfo element, if present
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            // Award type and special kind stay at their defaults when AwardInfo is absent or the
            // value is unmapped.
            if (GaebFile.ShouldSerializeAward()
                && GaebFile.Award.ShouldSerializeAwardInfo())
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

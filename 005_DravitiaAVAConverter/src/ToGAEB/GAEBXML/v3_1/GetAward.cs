/*
 * Assembles the top-level GAEB award element for a project with exactly one service specification.
 * It combines the award info, the bill of quantities (info and body), the construction site, the
 * bidder, the exchange phase and the owner-side parties. A single ElementCacheHelper built from
 * the specification is shared by the BoQ info and body builders. Export options switch optional
 * sections on or off. Each optional part is attached only when its builder returns a non-null
 * result.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetAward
    {
        /// <summary>
        /// Throws on a null project or on any count of service specifications other than one. A
        /// null options argument is replaced by default options.
        /// </summary>
        public static tgAward Get(Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject is null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions is null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var mainServiceSpecification = parentProject.ServiceSpecifications[0];
            // Created once and passed to both BoQ builders, so they work from the same cache of
            // the specification's elements.
            var elementCacheHelper = new ElementCacheHelper(mainServiceSpecification);

            // The BoQ ID uses GaebXmlId when it has text; otherwise it becomes "ID_" plus the
            // specification Id, for example "ID_42".
            var toReturn = new tgAward
            {
                AwardInfo = GetAwardInfo.Get(parentProject, gaebExportOptions),
                BoQ = new tgBoQ
                {
                    BoQInfo = GetBoQInfo.Get(mainServiceSpecification,
                        elementCacheHelper,
                        gaebExportOptions),
                    BoQBody = GetBoQBody.Get(mainServiceSpecification.Elements,
                        mainServiceSpecification,
                        0,
                        elementCacheHelper,
                        exportPlugin,
                        gaebExportOptions),
                    ID = string.IsNullOrWhiteSpace(mainServiceSpecification.GaebXmlId) ? $"ID_{mainServiceSpecification.Id}" : mainServiceSpecification.GaebXmlId,
                }
            };

            // Site
            if (gaebExportOptions.GaebxmlV32Options.IncludeSite && GetCnstSite.Get(mainServiceSpecification.ProjectInformation.Site) is tgCnstSite cnstSite)
            {
                toReturn.CnstSite = new List<tgCnstSite>
                {
                    cnstSite
                };
            }

            // Bidder
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                // A null result from GetCTR leaves CTR unset.
                if (GetCTR.Get(mainServiceSpecification.Bidder) is tgCTR cTR)
                {
                    toReturn.CTR = cTR;
                }

                // Also set the bidder discriminator if present
                if (!string.IsNullOrWhiteSpace(mainServiceSpecification.BidderDiscriminator))
                {
                    // The bidder discriminator still needs a CTR element to sit in, so an empty
                    // one is created when none would be serialized.
                    if (!toReturn.ShouldSerializeCTR())
                    {
                        toReturn.CTR = new tgCTR();
                    }
                    toReturn.CTR.BidderNo = mainServiceSpecification.BidderDiscriminator;
                }
            }

            // An explicit target exchange phase in the options overrides the specification's own
            // phase. Undefined means "keep the specification's phase".
            var exchangePhase = gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                                ? mainServiceSpecification.ExchangePhase
                                : gaebExportOptions.TargetExchangePhase;
            toReturn.DP = GetDP.Get(exchangePhase);

            if (gaebExportOptions.GaebxmlV32Options.IncludeOwner) 
            {
                // Buyer
                if (GetOWN.Get(mainServiceSpecification.ProjectInformation.Buyer) is tgOWN ownReturn)
                {
                    toReturn.OWN = ownReturn;
                }

                // Requesters
                foreach (var curRequester in mainServiceSpecification.ProjectInformation.Requesters)
                {
                    if (GetRequester.Get(curRequester) is tgRequester requester)
                    {
                        // Requester and NotifSite lists are created on the first non-null entry,
                        // so they stay null when no entry produces output.
                        toReturn.Requester ??= new List<tgRequester>();
                        toReturn.Requester.Add(requester);
                    }
                }

                // Notification Sites
                foreach (var curNotificationSite in mainServiceSpecification.ProjectInformation.NotificationSites)
                {
                    if (GetNotifSite.Get(curNotificationSite) is tgNotifSite notificationSite)
                    {
                        toReturn.NotifSite ??= new List<tgNotifSite>();
                        toReturn.NotifSite.Add(notificationSite);
                    }
                }
            }

            return toReturn;
        }
    }
}

/*
 * Assembles the GAEB award element for a project with exactly one service specification. It
 * gathers award info, the bill of quantities (info and body), the construction site, bidder,
 * owner, requesters and notification sites from their dedicated builders. GAEBExportOptions switch
 * the optional parts on or off. One ElementCacheHelper built from the specification is shared by
 * the BoQ info and body builders. A null options argument is replaced by default options before
 * any builder is called.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetAward
    {
        public static tgAward Get(Project parentProject,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            // Zero or several specifications are rejected, because the award holds a single BoQ.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 {nameof(parentProject.ServiceSpecifications)}");
            }

            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            var servSpec = parentProject.ServiceSpecifications[0];

            // Created once and passed to both the BoQ info and body builders, so both work from
            // the same element lookup.
            var elementCache = new ElementCacheHelper(servSpec);

            var returnObject = new tgAward
            {
                AwardInfo = GetAwardInfo.Get(parentProject, gaebExportOptions),
                BoQ = new tgBoQ
                {
                    BoQInfo = GetBoQInfo.Get(servSpec, elementCache, gaebExportOptions),
                    BoQBody = GetBoQBody.Get(servSpec.Elements, servSpec, 0, elementCache, exportPlugin, gaebExportOptions),
                    GUID = servSpec.Id.ToString(),
                    ID = servSpec.GetGaebXmlId()
                }
            };

            // The site builder is called twice. Once to test for null, once to produce the value
            // that is stored.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSite && GetCnstSite.Get(servSpec.ProjectInformation.Site) != null)
            {
                returnObject.CnstSite = new() { GetCnstSite.Get(servSpec.ProjectInformation.Site) };
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                var bidderContactData = GetCTR.Get(servSpec.Bidder);

                if (bidderContactData != null)
                {
                    returnObject.CTR = bidderContactData;
                }

                // A bidder discriminator is written even when the bidder has no contact data. In
                // that case an empty CTR is created just to carry BidderNo.
                if (!string.IsNullOrWhiteSpace(servSpec.BidderDiscriminator))
                {
                    if (!returnObject.ShouldSerializeCTR())
                    {
                        returnObject.CTR = new tgCTR();
                    }

                    returnObject.CTR.BidderNo = servSpec.BidderDiscriminator;
                }
            }

            // An explicit target phase from the options wins. Undefined falls back to the phase
            // stored on the specification.
            var validExchangePhase = gaebExportOptions.TargetExchangePhase == ExchangePhase.Undefined
                ? servSpec.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;

            // The DP value follows the resolved exchange phase.
            returnObject.DP = GetDP.Get(validExchangePhase);

            if (gaebExportOptions.GaebxmlV32Options.IncludeOwner)
            {
                var ownContactData = GetOWN.Get(servSpec.ProjectInformation.Buyer);

                if (ownContactData != null)
                {
                    returnObject.OWN = ownContactData;
                }

                // The Requester and NotifSite lists are created only on the first non-null entry,
                // so they stay null when nothing converts.
                foreach (var requester in servSpec.ProjectInformation.Requesters)
                {
                    var requesterInfo = GetRequester.Get(requester);
                    if (requesterInfo != null)
                    {
                        returnObject.Requester ??= new();
                        returnObject.Requester.Add(requesterInfo);
                    }
                }

                foreach (var notificationSite in servSpec.ProjectInformation.NotificationSites)
                {
                    var notificationSiteInfo = GetNotifSite.Get(notificationSite);
                    if (notificationSiteInfo != null)
                    {
                        returnObject.NotifSite ??= new();
                        returnObject.NotifSite.Add(notificationSiteInfo);
                    }
                }
            }

            return returnObject;
        }
    }
}

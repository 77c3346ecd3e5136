/*
 * Assembles the top-level award element of a GAEB DA XML 3.3 export from a project that holds
 * exactly one service specification. Get builds the award info and the bill of quantities (info,
 * body and ID) through the sibling builders. One ElementCacheHelper is shared by the BoQ info and
 * body builders. Depending on the export options, it then adds the construction site, the bidder,
 * the exchange phase and the owner-side parties.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// This class creates a new instance of tgAward (GAEB DA XML 3.3 variant) from a ServiceSpecification
    /// </summary>
    internal static class GetAward
    {
        public static tgAward Get(Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }
            // Zero or several service specifications are rejected because the award describes
            // exactly one bill of quantities.
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(parentProject)} has different than 1 {nameof(Project.ServiceSpecifications)}");
            }

            // Missing options fall back to defaults, so the option flags read below are never
            // taken from a null object.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var serviceSpecification = parentProject.ServiceSpecifications[0];
            // The cache is built once for this specification and handed to both the BoQ info
            // builder and the BoQ body builder.
            var cacheHelper = new ElementCacheHelper(serviceSpecification);
            var outputAward = new tgAward
            {
                AwardInfo = GetAwardInfo.Get(parentProject, gaebExportOptions),
                BoQ = new tgBoQ
                {
                    BoQInfo = GetBoQInfo.Get(serviceSpecification, cacheHelper, gaebExportOptions),
                    BoQBody = GetBoQBody.Get(serviceSpecification.Elements, serviceSpecification, 0, cacheHelper, exportPlugin, gaebExportOptions),
                    ID = serviceSpecification.GetGaebXmlId()
                }
            };

            if (gaebExportOptions.GaebxmlV32Options.IncludeSite)
            {
                var site = GetCnstSite.Get(serviceSpecification.ProjectInformation.Site);
                if (site != null)
                {
                    outputAward.CnstSite = new List<tgCnstSite>
                    {
                        site
                    };
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                var bidder = GetCTR.Get(serviceSpecification.Bidder);
                if (bidder != null)
                {
                    outputAward.CTR = bidder;
                }
                // When GetCTR produced nothing, an empty CTR is created so that the bidder number
                // can still be written on its own.
                if (!string.IsNullOrWhiteSpace(serviceSpecification.BidderDiscriminator))
                {
                    if (!outputAward.ShouldSerializeCTR())
                    {
                        outputAward.CTR = new tgCTR();
                    }
                    outputAward.CTR.BidderNo = serviceSpecification.BidderDiscriminator;
                }
            }

            // An Undefined target phase means the export keeps the specification's own exchange
            // phase, and any other value overrides it.
            var exchangePhase = gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Undefined ? serviceSpecification.ExchangePhase : gaebExportOptions.TargetExchangePhase;
            outputAward.DP = GetDP.Get(exchangePhase);

            if (gaebExportOptions.GaebxmlV32Options.IncludeOwner)
            {
                var owner = GetOWN.Get(serviceSpecification.ProjectInformation.Buyer);
                if (owner != null)
                {
                    outputAward.OWN = owner;
                }

                // Requesters and notification sites that map to null are skipped. Each list is
                // created only when its first non-null entry arrives, so no empty list is written.
                foreach(var requester in serviceSpecification.ProjectInformation.Requesters)
                {
                    var outputRequester = GetRequester.Get(requester);
                    if (outputRequester != null)
                    {
                        (outputAward.Requester ?? (outputAward.Requester = new List<tgRequester>())).Add(outputRequester);
                    }
                }

                foreach(var notificationSite in serviceSpecification.ProjectInformation.NotificationSites)
                {
                    var outputNotifSite = GetNotifSite.Get(notificationSite);
                    if (outputNotifSite != null)
                    {
                        (outputAward.NotifSite ?? (outputAward.NotifSite = new List<tgNotifSite>())).Add(outputNotifSite);
                    }
                }
            }

            return outputAward;
        }
    }
}

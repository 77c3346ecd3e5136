/*
 * Builds the award section of a GAEB-XML export from a project that has exactly one service
 * specification. Award info, the bill of quantities and the data phase are always produced. The
 * construction site, the bidder and the owner-side parties (owner, requesters and notification
 * sites) are added only when the matching flag in GaebxmlV32Options is on and the converter for
 * that part returns something. Missing export options are replaced by defaults before any of them
 * is read.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetAward
    {
        public static tgAward Get(Project parentProject, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            // First off some checks
            if (parentProject == null)
            {
                throw new ArgumentNullException(nameof(parentProject));
            }

            // This version of the converter only supports projects with exactly one ServiceSpecification
            if (parentProject.ServiceSpecifications.Count != 1)
            {
                // Any other count, including zero, is rejected before index 0 is read below.
                throw new ArgumentException("parentProject has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions == null)
            {
                // Defaults are created here so later lookups need not test gaebExportOptions
                // itself for null.
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpec = parentProject.ServiceSpecifications[0];
            // One cache built from the specification is shared by the BoQ info and BoQ body
            // converters. The body starts at nesting level 0 with the specification's top-level
            // elements.
            var elementCache = new ElementCacheHelper(serviceSpec);
            var returnObject = new tgAward
            {
                AwardInfo = GetAwardInfo.Get(parentProject, gaebExportOptions),
                BoQ = new tgBoQ
                {
                    BoQInfo = GetBoQInfo.Get(serviceSpec, elementCache, gaebExportOptions),
                    BoQBody = GetBoQBody.Get(serviceSpec.Elements, serviceSpec, 0, elementCache, exportPlugin, gaebExportOptions),
                    ID = serviceSpec.GetGaebXmlId()
                }
            };

            // The site is converted twice, once to test for null and once to store, and the list
            // is created only when that conversion yields a site.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSite && GetCnstSite.Get(serviceSpec.ProjectInformation.Site) != null)
            {
                returnObject.CnstSite = new System.Collections.Generic.List<tgCnstSite>
                {
                    GetCnstSite.Get(serviceSpec.ProjectInformation.Site)
                };
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeBidder)
            {
                var ctrResult = GetCTR.Get(serviceSpec.Bidder);
                if (ctrResult != null)
                {
                    returnObject.CTR = ctrResult;
                }
                // A bidder discriminator is written as BidderNo even when the bidder itself
                // converted to nothing; in that case an empty CTR is created to hold it.
                if (!string.IsNullOrWhiteSpace(serviceSpec.BidderDiscriminator))
                {
                    if (!returnObject.ShouldSerializeCTR())
                    {
                        returnObject.CTR = new tgCTR();
                    }
                    returnObject.CTR.BidderNo = serviceSpec.BidderDiscriminator;
                }
            }

            // An exchange phase set in the options overrides the one stored in the specification;
            // Undefined means keep the specification's own.
            var exchangePhase = gaebExportOptions.TargetExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                ? serviceSpec.ExchangePhase
                : gaebExportOptions.TargetExchangePhase;

            returnObject.DP = GetDP.Get(exchangePhase);

            if (gaebExportOptions.GaebxmlV32Options.IncludeOwner)
            {
                // Owner is optional
                var ownerResult = GetOWN.Get(serviceSpec.ProjectInformation.Buyer);
                if (ownerResult != null)
                {
                    returnObject.OWN = ownerResult;
                }
                foreach (var requester in serviceSpec.ProjectInformation.Requesters)
                {
                    var resultItem = GetRequester.Get(requester);
                    if (resultItem != null)
                    {
                        // The Requester and NotifSite lists are created on the first non-null
                        // result, so they stay null when no entry converts.
                        if (returnObject.Requester == null)
                        {
                            returnObject.Requester = new System.Collections.Generic.List<tgRequester>();
                        }
                        returnObject.Requester.Add(resultItem);
                    }
                }
                foreach (var notificationSite in serviceSpec.ProjectInformation.NotificationSites)
                {
                    var resultItem = GetNotifSite.Get(notificationSite);
                    if (resultItem != null)
                    {
                        if (returnObject.NotifSite == null)
                        {
                            returnObject.NotifSite = new System.Collections.Generic.List<tgNotifSite>();
                        }
                        returnObject.NotifSite.Add(resultItem);
                    }
                }
            }

            return returnObject;
        }
    }
}

/*
 * Builds the GAEB XML 3.3 (2019) project-info element from a project's information. Get copies
 * each non-blank text and, depending on the export options, the description, the currency and the
 * bidder indicators into a new tgPrjInfo. It then asks ShouldSerializeAny whether anything worth
 * writing was set. If nothing was, it returns null so the caller can leave the element out or
 * build its own.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetPrjInfo
    {
        public static tgPrjInfo Get(ProjectInformation projectInformation, GAEBExportOptions gaebExportOptions = null)
        {
            if (projectInformation == null)
            {
                throw new ArgumentNullException(nameof(projectInformation));
            }

            // Without options, a fresh default set is used, so every option check below reads
            // default values.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var result = new tgPrjInfo();

            if (!string.IsNullOrWhiteSpace(projectInformation.Name))
            {
                result.NamePrj = projectInformation.Name;
            }

            if (!string.IsNullOrWhiteSpace(projectInformation.DescriptionShort))
            {
                result.LblPrj = projectInformation.DescriptionShort;
            }

            if (!string.IsNullOrWhiteSpace(projectInformation.Description)
                && gaebExportOptions.GaebxmlV32Options.IncludeProjectDescription)
            {
                // The plain description becomes a formatted-text element with a single span.
                // ItemsElementName and Items are parallel arrays and must keep the same length and
                // order.
                result.Descrip = new tgFText
                {
                    ItemsElementName = new[]
                    {
                        ItemsChoiceType.span
                    },
                    Items = new[]
                    {
                        new tgspan
                        {
                            Value = projectInformation.Description
                        }
                    }
                };
            }
            if (gaebExportOptions.IncludeCurrencyInformation)
            {
                if (!string.IsNullOrWhiteSpace(projectInformation.CurrencyShort))
                {
                    result.Cur = projectInformation.CurrencyShort;
                }
                if (!string.IsNullOrWhiteSpace(projectInformation.CurrencyLong))
                {
                    result.CurLbl = projectInformation.CurrencyLong;
                }
            }

            // With this indicator enabled, the flag is always written as either Yes or No.
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidderCommentAllowedIndicator)
            {
                if (projectInformation.BidderCommentAllowed)
                {
                    result.BidCommPerm = tgYesNo.Yes;
                }
                else
                {
                    result.BidCommPerm = tgYesNo.No;
                }
            }

            // Side offers are marked only when they are allowed, and only the Yes value is ever
            // assigned here.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSiderOffersAllowedIndicator)
            {
                if (projectInformation.SideOffersAllowed)
                {
                    result.AlterBidPerm = tgYes.Yes;
                }
            }

            if (!result.ShouldSerializeAny())
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Reports whether any part of the project info would be written. A BidCommPerm of No does
        /// not count, so an object whose only content is the bidder flag set to No is treated as
        /// empty, and Get returns null for it.
        /// </summary>
        public static bool ShouldSerializeAny(this tgPrjInfo input)
        {
            return
                input.ShouldSerializeNamePrj()
                || input.ShouldSerializeLblPrj()
                || input.ShouldSerializeDescrip()
                || input.ShouldSerializeCur()
                || input.ShouldSerializeCurLbl()
                || input.BidCommPerm != tgYesNo.No
                || input.AlterBidPermSpecified
                ;
        }
    }
}

/*
 * Builds the GAEB XML 3.2 project-information element from a project's information record. Name,
 * short label, description, currency and bidder permissions are each copied only when present and
 * allowed by the export options. A null record throws instead of yielding null. The finished
 * element is returned only if ShouldSerializeAny finds at least one field set; otherwise the
 * result is null, which lets the caller leave PrjInfo out.
 */
using System;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetPrjInfo
    {
        public static tgPrjInfo Get(ProjectInformation projectInformation, GAEBExportOptions gaebExportOptions = null)
        {
            if (projectInformation == null)
            {
                throw new ArgumentNullException(nameof(projectInformation));
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var returnObject = new tgPrjInfo();

            if (!string.IsNullOrWhiteSpace(projectInformation.Name))
            {
                returnObject.NamePrj = projectInformation.Name;
            }
            if (!string.IsNullOrWhiteSpace(projectInformation.DescriptionShort))
            {
                returnObject.LblPrj = projectInformation.DescriptionShort;
            }
            // The long description goes in as one formatted-text span; ItemsElementName and Items
            // are parallel arrays, so index 0 of each describes the same item and both must keep
            // the same length.
            if (!string.IsNullOrWhiteSpace(projectInformation.Description) && gaebExportOptions.GaebxmlV32Options.IncludeProjectDescription)
            {
                returnObject.Descrip = new tgFText
                {
                    ItemsElementName =
                    new ItemsChoiceType[]
                    {
                        ItemsChoiceType.span
                    },
                    Items =
                    new object[]
                    {
                        new tgspan
                        {
                            Value = projectInformation.Description
                        }
                    }
                };
            }
            // Both currency fields are gated by the general option, not by the version-3.2
            // options.
            if (gaebExportOptions.IncludeCurrencyInformation)
            {
                if (!string.IsNullOrWhiteSpace(projectInformation.CurrencyShort))
                {
                    returnObject.Cur = projectInformation.CurrencyShort;
                }
                if (!string.IsNullOrWhiteSpace(projectInformation.CurrencyLong))
                {
                    returnObject.CurLbl = projectInformation.CurrencyLong;
                }
            }
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidderCommentAllowedIndicator)
            {
                // When the option is on, the flag is always written, as Yes or No.
                returnObject.BidCommPerm = projectInformation.BidderCommentAllowed ? tgYesNo.Yes : tgYesNo.No;
            }
            // The side-offer flag only has a Yes value, so it is set only when the option is on
            // and the project allows side offers.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSiderOffersAllowedIndicator && projectInformation.SideOffersAllowed)
            {
                returnObject.AlterBidPerm = tgYes.Yes;
            }

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        public static bool ShouldSerializeAny(this tgPrjInfo input)
        {
            // A BidCommPerm of No does not keep the element by itself, so a project whose only
            // data is comments not allowed returns null; the side-offer flag is judged by its
            // Specified companion rather than its value.
            return input.ShouldSerializeNamePrj()
                || input.ShouldSerializeLblPrj()
                || input.ShouldSerializeDescrip()
                || input.ShouldSerializeCur()
                || input.ShouldSerializeCurLbl()
                || input.BidCommPerm != tgYesNo.No
                || input.AlterBidPermSpecified;
        }
    }
}

/*
 * Maps project information to the GAEB XML 3.1 project info element. A null input throws, and null
 * options fall back to defaults. Blank strings become null, and the description and currency
 * fields depend on export options. The element is returned only if at least one of its fields
 * would be serialized.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Xml.Serialization;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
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

            // The description is wrapped as a single span of formatted text. The short and long
            // currency names are written only when IncludeCurrencyInformation is set.
            var returnObject = new tgPrjInfo()
            {
                NamePrj = string.IsNullOrWhiteSpace(projectInformation.Name) ? null : projectInformation.Name,
                LblPrj = string.IsNullOrWhiteSpace(projectInformation.DescriptionShort) ? null : projectInformation.DescriptionShort,
                Descrip = string.IsNullOrWhiteSpace(projectInformation.Description) || !gaebExportOptions.GaebxmlV32Options.IncludeProjectDescription ? null : new tgFText { Items = new object[] { new tgspan { Value = projectInformation.Description } }, ItemsElementName = new[] { ItemsChoiceType.span }},
                Cur = !gaebExportOptions.IncludeCurrencyInformation || string.IsNullOrWhiteSpace(projectInformation.CurrencyShort) ? null : projectInformation.CurrencyShort,
                CurLbl = !gaebExportOptions.IncludeCurrencyInformation || string.IsNullOrWhiteSpace(projectInformation.CurrencyLong) ? null : projectInformation.CurrencyLong,
            };

            // When this option is off, BidCommPerm keeps its default value.
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidderCommentAllowedIndicator)
            {
                returnObject.BidCommPerm = projectInformation.BidderCommentAllowed ? tgYesNo.Yes : tgYesNo.No;
            }

            // Only a true flag is written. False leaves AlterBidPerm untouched.
            if (projectInformation.SideOffersAllowed)
            {
                returnObject.AlterBidPerm = tgYes.Yes;
            }

            return returnObject.ShouldSerializeAny() ? returnObject : null;
        }

        /// <summary>
        /// Returns true if any text field would serialize, if BidCommPerm differs from No, or if
        /// AlterBidPermSpecified is set. A project whose only content is a "No" bidder-comment flag
        /// therefore yields null from Get.
        /// </summary>
        public static bool ShouldSerializeAny(this tgPrjInfo input) =>
            input.ShouldSerializeNamePrj()
            || input.ShouldSerializeLblPrj()
            || input.ShouldSerializeDescrip()
            || input.ShouldSerializeCur()
            || input.ShouldSerializeCurLbl()
            || input.BidCommPerm != tgYesNo.No
            || input.AlterBidPermSpecified;
    }
}

/*
 * Maps project information and the project's Guid onto the GAEB 3.3 project info element. Each
 * text field is copied only when it is not blank. The description, currency, bidder comment and
 * side offer values are also gated by export options, and a null options argument is replaced by
 * defaults. The ShouldSerializeAny extension below decides whether the result carries anything;
 * Get returns null when it does not.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetPrjInfo
    {
        public static tgPrjInfo Get(ProjectInformation projectInformation, Guid projectId, GAEBExportOptions gaebExportOptions = null)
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

            // The description is written as formatted text holding a single span. ItemsElementName
            // and Items are parallel arrays, so each entry in Items needs a matching choice name
            // at the same index.
            if (!string.IsNullOrWhiteSpace(projectInformation.Description)
                && gaebExportOptions.GaebxmlV32Options.IncludeProjectDescription)
            {
                returnObject.Descrip = new tgFText
                {
                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.span },
                    Items = new object[]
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
                    returnObject.Cur = projectInformation.CurrencyShort;
                }

                if (!string.IsNullOrWhiteSpace(projectInformation.CurrencyLong))
                {
                    returnObject.CurLbl = projectInformation.CurrencyLong;
                }
            }

            // When this option is on, the flag is always written, as Yes or No, rather than left
            // out when false.
            if (gaebExportOptions.GaebxmlV32Options.IncludeBidderCommentAllowedIndicator)
            {
                returnObject.BidCommPerm = projectInformation.BidderCommentAllowed ? tgYesNo.Yes : tgYesNo.No;
            }

            // Side offers can only be marked Yes; a false value leaves AlterBidPerm unset.
            if (gaebExportOptions.GaebxmlV32Options.IncludeSiderOffersAllowedIndicator
                && projectInformation.SideOffersAllowed)
            {
                returnObject.AlterBidPerm = tgYes.Yes;
            }

            // Unlike the other fields, the project ID is assigned without any condition, from the
            // Guid's string form.
            returnObject.PrjID = projectId.ToString();

            return returnObject.ShouldSerializeAny() ? returnObject : null;
        }

        public static bool ShouldSerializeAny(this tgPrjInfo input)
        {
            // BidCommPerm counts as content only when it differs from No, and the side offer flag
            // is tested through AlterBidPermSpecified. All other members use their schema
            // ShouldSerialize methods.
            return input.ShouldSerializeNamePrj()
                   || input.ShouldSerializeLblPrj()
                   || input.ShouldSerializeDescrip()
                   || input.ShouldSerializeCur()
                   || input.ShouldSerializeCurLbl()
                   || input.ShouldSerializePrjID()
                   || input.BidCommPerm != tgYesNo.No
                   || input.AlterBidPermSpecified;
        }
    }
}

/*
 * Builds a schema 3.1 construction site element from a party record. The non-blank identifier, the
 * address from GetAddress and the remarks as one span become its fields. The result is null when
 * none of them is set.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetCnstSite
    {
        public static tgCnstSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            // A blank or whitespace-only identifier or remark is skipped, so it cannot make the
            // site look non-empty.
            var toReturn = new tgCnstSite();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                toReturn.CnstSiteIDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                toReturn.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                toReturn.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new ItemsChoiceType[]
                            {
                                ItemsChoiceType.span
                            },
                            Items = new object[]
                            {
                                new tgspan
                                {
                                    Value = input.Remarks
                                }
                            }
                        }
                    }
                };
            }

            if (!toReturn.ShouldSerializeAny())
            {
                return null;
            }

            return toReturn;
        }

        /// <summary>
        /// Get never sets a country, award or accounts field on a site, so these three checks are
        /// the only ones that can keep it.
        /// </summary>
        public static bool ShouldSerializeAny(this tgCnstSite input)
        {
            return input.ShouldSerializeCnstSiteIDNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeAddText();
        }
    }
}

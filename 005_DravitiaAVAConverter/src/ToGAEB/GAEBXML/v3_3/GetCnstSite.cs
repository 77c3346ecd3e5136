/*
 * Maps a PartyInformation to a GAEB 3.3 construction site element (tgCnstSite), copying only the
 * identifier, address and remarks. Like the contractor mapping, Get returns null for null input or
 * when no field was set, so an empty site is omitted.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetCnstSite
    {
        public static tgCnstSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var output = new tgCnstSite();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                // The party identifier becomes the construction site id number.
                output.CnstSiteIDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                output.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // Remarks use the same single-span structure as the contractor, with parallel
                // ItemsElementName and Items arrays of one entry each.
                output.AddText = new List<tgAddText>()
                {
                    new tgAddText()
                    {
                        DetailAddText = new tgFText()
                        {
                            ItemsElementName = new ItemsChoiceType[]
                            {
                                ItemsChoiceType.span
                            },
                            Items = new object[]
                            {
                                new tgspan()
                                {
                                    Value = input.Remarks
                                }
                            }
                        }
                    }
                };
            }

            // A site with no identifier, address or remarks is dropped by returning null.
            if (!output.ShouldSerializeAny())
            {
                return null;
            }

            return output;
        }

        public static bool ShouldSerializeAny(this tgCnstSite input)
        {
            // The check covers exactly the three fields Get can set, so any new field mapped in
            // Get must also be added here or a site holding only that field is dropped.
            return input.ShouldSerializeCnstSiteIDNo() ||
                input.ShouldSerializeAddress() ||
                input.ShouldSerializeAddText();
        }
    }
}

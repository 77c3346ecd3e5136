/*
 * Converts party information into a GAEB XML 3.2 notification-site element that holds an
 * identifier, an address and remarks. Get fills whatever is present and then uses
 * ShouldSerializeAny to drop the element when none of these were set.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetNotifSite
    {
        /// <summary>
        /// Returns null if the <paramref name="input"/> object has no data that can be converted to GAEB
        /// </summary>
        /// <param name="input"></param>
        public static tgNotifSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgNotifSite();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.NotifSiteIDNo = input.Identifier;
            }
            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // Remarks are written as a single additional text with one paragraph that contains
                // one span. ItemsElementName and Items are paired by position, so they must keep
                // the same length and order.
                returnObject.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new[] {  ItemsChoiceType.p },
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

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// True when any of the three members would be written, judged by the schema type's own
        /// ShouldSerialize methods.
        /// </summary>
        public static bool ShouldSerializeAny(this tgNotifSite input)
        {
            return input.ShouldSerializeNotifSiteIDNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeAddText();
        }
    }
}

/*
 * Maps a party's identifier, address and remarks onto a GAEB XML notification-site element, and
 * returns null when none of them would be written.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Contents;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetNotifSite
    {
        /// <summary>
        /// Returns an object of type tgNotifSite, or null, if the input is null
        /// </summary>
        public static tgNotifSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var output = new tgNotifSite();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                output.NotifSiteIDNo = input.Identifier;
            }

            // GetAddress returns null when the party has no address data, and the address is then
            // left unset.
            var address = GetAddress.Get(input);
            if (address != null)
            {
                output.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // The remarks are written as one additional text that holds a single span, with
                // the plain remark text as its value.
                var addText = new System.Collections.Generic.List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.span },
                            Items = new object[]
                            {
                                new tgspan {Value = input.Remarks}
                            }
                        }
                    }
                };
                output.AddText = addText;
            }

            // Null input and a party without identifier, address or remarks both produce null, so
            // callers can assign the result directly.
            return output.ShouldSerializeAny()
                ? output
                : null;
        }

        /// <summary>
        /// True when the identifier, address or additional text would be serialized, using the
        /// schema class's own ShouldSerialize checks.
        /// </summary>
        public static bool ShouldSerializeAny(this tgNotifSite input)
        {
            return input.ShouldSerializeNotifSiteIDNo() ||
                   input.ShouldSerializeAddress() ||
                   input.ShouldSerializeAddText();
        }
    }
}

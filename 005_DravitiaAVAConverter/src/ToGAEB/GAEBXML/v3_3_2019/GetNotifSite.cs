/*
 * Maps a party's identifier, address and remarks onto a GAEB XML 3.3 notification site. Returns
 * null when the party is null, and also when none of the three parts would be serialized. The
 * remarks are wrapped as a single span inside one additional text entry, and the address comes
 * from the shared address converter.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetNotifSite
    {
        public static tgNotifSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnValue = new tgNotifSite();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnValue.NotifSiteIDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnValue.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                returnValue.AddText = new System.Collections.Generic.List<tgAddText>()
                {
                    new tgAddText()
                    {
                        // The choice array and the item array must stay parallel: the one span
                        // value is tagged by the one span entry.
                        DetailAddText = new tgFText()
                        {
                            ItemsElementName = new[] { ItemsChoiceType.span },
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

            // An element holding none of identifier, address or text is dropped, so no empty
            // notification site is written.
            if (!returnValue.ShouldSerializeAny())
            {
                return null;
            }

            return returnValue;
        }

        /// <summary>
        /// Checks exactly the three parts this converter can set, using their generated
        /// serialization checks.
        /// </summary>
        public static bool ShouldSerializeAny(this tgNotifSite input)
        {
            return
                input.ShouldSerializeNotifSiteIDNo() ||
                input.ShouldSerializeAddress() ||
                input.ShouldSerializeAddText();
        }
    }
}

/*
 * Converts party information into a GAEB XML notification site element, copying the identifier,
 * address and remarks when they are not blank. Remarks go in as a single plain span of additional
 * text. The element is returned only if at least one of these three would be serialized, so a
 * party with nothing usable gives null, as does a null input.
 */
using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetNotifSite
    {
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
                returnObject.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new[] { ItemsChoiceType.span },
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

            return returnObject.ShouldSerializeAny()
               ? returnObject
               : null;
        }

        /// <summary>
        /// Checks exactly the three fields that Get may fill, using the schema type's own
        /// ShouldSerialize methods.
        /// </summary>
        public static bool ShouldSerializeAny(this tgNotifSite input) => input.ShouldSerializeNotifSiteIDNo()
                                                                        || input.ShouldSerializeAddress()
                                                                        || input.ShouldSerializeAddText();
    }
}

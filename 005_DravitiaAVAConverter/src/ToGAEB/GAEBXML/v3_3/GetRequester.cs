/*
 * Maps a party onto a GAEB 3.3 requester. The identifier becomes RequestIDNo, the address is built
 * by GetAddress, and the remarks become an additional text. It returns null for a null party or
 * when none of these three parts would be serialized.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetRequester
    {
        public static tgRequester Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgRequester();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.RequestIDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            // Remarks become one tgAddText whose detail text is formatted text with a single span.
            // ItemsElementName and Items must stay aligned index by index.
            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                returnObject.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.span },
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

            // The check uses the schema's ShouldSerialize method for each of the three members, so
            // a requester whose members are all blank is dropped.
            return returnObject.ShouldSerializeAny() ? returnObject : null;
        }

        public static bool ShouldSerializeAny(this tgRequester input)
        {
            return input.ShouldSerializeRequestIDNo() || input.ShouldSerializeAddress() || input.ShouldSerializeAddText();
        }
    }
}

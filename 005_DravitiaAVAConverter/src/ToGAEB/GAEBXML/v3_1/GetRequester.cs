/*
 * Maps party information to a GAEB XML 3.1 requester. A null party gives null. The identifier, the
 * address built by GetAddress and the remarks (as a single span) are copied when present. The
 * requester is returned only if one of these would be serialized.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetRequester
    {
        public static tgRequester Get(PartyInformation input)
        {
            if(input == null)
            {
                return null;
            }

            var returnObject = new tgRequester
            {
                RequestIDNo = string.IsNullOrWhiteSpace(input.Identifier) ? null : input.Identifier,
            };

            // The address is assigned only when GetAddress returns one.
            var outputAddress = GetAddress.Get(input);
            if(outputAddress != null)
            {
                returnObject.Address = outputAddress;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                returnObject.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            Items = new object[] { new tgspan { Value = input.Remarks } },
                            ItemsElementName = new[] { ItemsChoiceType.span }
                        }
                    }
                };
            }

            return ShouldSerializeAny(returnObject) ? returnObject : null;
        }

        /// <summary>
        /// Checks the same three fields that Get fills. A party with a blank identifier, blank
        /// remarks and no address therefore produces null.
        /// </summary>
        public static bool ShouldSerializeAny(this tgRequester input) =>
            input.ShouldSerializeRequestIDNo()
            || input.ShouldSerializeAddress()
            || input.ShouldSerializeAddText();
    }
}

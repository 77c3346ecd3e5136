/*
 * Builds the GAEB XML 3.2 requester element from party information. The identifier is copied, the
 * address comes from GetAddress, and remarks are wrapped as additional text. Null input gives
 * null, and so does a requester in which ShouldSerializeAny finds none of the three set.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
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
            // Address stays unset when GetAddress returns nothing.
            if (address != null)
            {
                returnObject.Address = address;
            }
            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // The remarks become a single additional-text entry with one span;
                // ItemsElementName and Items are parallel arrays that must stay the same length.
                returnObject.AddText = new System.Collections.Generic.List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new[]{ ItemsChoiceType.span },
                            Items = new object[]
                            {
                                new tgspan{ Value = input.Remarks }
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

        public static bool ShouldSerializeAny(this tgRequester input)
        {
            // Only these three fields decide; if none is set, the whole requester is omitted.
            return input.ShouldSerializeRequestIDNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeAddText();
        }
    }
}

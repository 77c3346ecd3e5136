/*
 * Builds the GAEB XML 3.3 (2019) requester element from party information. It fills in the
 * identifier, the address from GetAddress, and the remarks as a single formatted-text span.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetRequester
    {
        /// <summary>
        /// Returns null both for a null party and for a party that yields nothing serializable, so
        /// callers can assign the result directly and the element is simply omitted.
        /// </summary>
        public static tgRequester Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }
            var result = new tgRequester();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                result.RequestIDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                result.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // Remarks go into one additional-text entry whose detail text holds a single span.
                // ItemsElementName and Items must stay the same length.
                result.AddText = new System.Collections.Generic.List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new[]
                            {
                                ItemsChoiceType.span
                            },
                            Items = new[]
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

            if (!result.ShouldSerializeAny())
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// True when the identifier, the address or the additional text would be written. Get uses
        /// this as its test for emptiness.
        /// </summary>
        public static bool ShouldSerializeAny(this tgRequester input)
        {
            return
                input.ShouldSerializeRequestIDNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeAddText()
                ;
        }
    }
}

/*
 * Converts a PartyInformation into a GAEB XML 3.3 construction site element holding identifier,
 * address and remarks. It returns null for null input or when none of the three is set.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    static class GetCnstSite
    {
        public static tgCnstSite Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var result = new tgCnstSite();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                result.CnstSiteIDNo = input.Identifier;
            }

            // The address comes from GetAddress; a null result leaves Address unset.
            var address = GetAddress.Get(input);
            if (address != null)
            {
                result.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // Remarks are wrapped as a single span inside one additional free-text block.
                result.AddText = new System.Collections.Generic.List<tgAddText> { new tgAddText { DetailAddText = new tgFText { ItemsElementName = new[] { ItemsChoiceType.span }, Items = new object[] { new tgspan { Value = input.Remarks } } } } };
            }

            // Emptiness is judged by ShouldSerializeAny below, so a site with no identifier,
            // address or remarks is dropped.
            if (!result.ShouldSerializeAny())
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Checks exactly the three parts this converter can fill.
        /// </summary>
        public static bool ShouldSerializeAny(this tgCnstSite input)
        {
            return input.ShouldSerializeCnstSiteIDNo() || input.ShouldSerializeAddress() || input.ShouldSerializeAddText();
        }
    }
}

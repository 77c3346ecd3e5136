/*
 * Converts a PartyInformation into a GAEB XML 3.3 contractor element (tgCTR) by copying
 * identifiers, country, creditor number, address and remarks when they are non-blank. It returns
 * null for null input, or when the ShouldSerializeAny extension defined here finds nothing filled.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    static class GetCTR
    {
        public static tgCTR Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var result = new tgCTR();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                result.DPNo = input.Identifier;
            }

            if (!string.IsNullOrWhiteSpace(input.AwardIdentifier))
            {
                result.AwardNo = input.AwardIdentifier;
            }

            // The country code is written as CntryName with CntryType set to Other.
            if (!string.IsNullOrWhiteSpace(input.CountryCode))
            {
                result.CntryName = input.CountryCode;
                result.CntryType = tgCntryType.Other;
            }

            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                result.AcctsPayNo = input.CreditorOrDebtorIdentifier;
            }

            // This step runs after the country step, so EEA overrides Other, and it is also set
            // when there is no country code.
            if (input.IsInEuropeanEconomicArea)
            {
                result.CntryType = tgCntryType.EEA;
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

            // The emptiness check includes country and creditor fields, so a party holding only
            // those is still returned.
            if (!result.ShouldSerializeAny())
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Returns true if any of the listed parts is set. CntryType alone does not count, so a
        /// party with only the EEA flag still yields null.
        /// </summary>
        public static bool ShouldSerializeAny(this tgCTR input)
        {
            return input.ShouldSerializeDPNo() || input.ShouldSerializeAwardNo() || input.ShouldSerializeAddress() || input.ShouldSerializeAddText()
                || !string.IsNullOrWhiteSpace(input.CntryName) || !string.IsNullOrWhiteSpace(input.AcctsPayNo);
        }
    }
}

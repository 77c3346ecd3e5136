/*
 * Maps a PartyInformation to a GAEB 3.3 contractor element (tgCTR), copying the identifier, award
 * number, country, accounts-payable number, address and remarks only when they are non-blank. Get
 * returns null for null input, and also when ShouldSerializeAny finds nothing to write, so callers
 * can assign the result directly and an empty contractor is omitted.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetCTR
    {
        public static tgCTR Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var output = new tgCTR();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                output.DPNo = input.Identifier;
            }

            if (!string.IsNullOrWhiteSpace(input.AwardIdentifier))
            {
                output.AwardNo = input.AwardIdentifier;
            }

            if (!string.IsNullOrWhiteSpace(input.CountryCode))
            {
                // The country code is stored as the country name with type Other, and the EEA step
                // below may replace that type.
                output.CntryName = input.CountryCode;
                output.CntryType = tgCntryType.Other;
            }

            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                output.AcctsPayNo = input.CreditorOrDebtorIdentifier;
            }

            // This runs after the country code step, so an EEA party ends up with CntryType EEA
            // even when a country code set CountryCode first. An EEA party without a code gets EEA
            // with no CntryName.
            if (input.IsInEuropeanEconomicArea)
            {
                output.CntryType = tgCntryType.EEA;
            }

            // GetAddress.Get is shared with the construction site mapping, and a null result
            // leaves Address unset.
            var address = GetAddress.Get(input);
            if (address != null)
            {
                output.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                // Remarks become one additional-text entry holding a single span. ItemsElementName
                // and Items are parallel arrays and must keep the same length and order.
                output.AddText = new List<tgAddText>()
                {
                    new tgAddText()
                    {
                        DetailAddText = new tgFText()
                        {
                            ItemsElementName = new ItemsChoiceType[]
                            {
                                ItemsChoiceType.span
                            },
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

            // Returning null rather than an empty element keeps a contractor with no data out of
            // the output.
            if (!output.ShouldSerializeAny())
            {
                return null;
            }

            return output;
        }

        /// <summary>
        /// Country and accounts-payable fields count as well, so a contractor that has only those
        /// is kept.
        /// </summary>
        public static bool ShouldSerializeAny(this tgCTR input)
        {
            // CntryType is not checked here, so a party whose only data is the EEA flag still
            // yields null from Get.
            return input.ShouldSerializeDPNo() ||
                input.ShouldSerializeAwardNo() ||
                input.ShouldSerializeAddress() ||
                input.ShouldSerializeAddText() ||
                input.ShouldSerializeCntryName() ||
                input.ShouldSerializeAcctsPayNo();
        }
    }
}

/*
 * Converts party information into a GAEB XML owner element, copying the identifier, award
 * identifier, country, creditor or debtor identifier, address and remarks where they are not
 * blank. Remarks become one plain span of additional text. A null input gives null, and so does a
 * result in which none of the fields checked by ShouldSerializeAny would be written.
 */
using System.Collections.Generic;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetOWN
    {
        public static tgOWN Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgOWN();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.DPNo = input.Identifier;
            }

            if (!string.IsNullOrWhiteSpace(input.AwardIdentifier))
            {
                returnObject.AwardNo = input.AwardIdentifier;
            }
            if (!string.IsNullOrWhiteSpace(input.CountryCode))
            {
                // A country code is written as the country name with type Other. The EEA check
                // below runs later, so it overrides the type with EEA.
                returnObject.CntryName = input.CountryCode;
                returnObject.CntryType = tgCntryType.Other;
            }
            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                returnObject.AcctRecNo = input.CreditorOrDebtorIdentifier;
            }
            // The EEA type is set even when no country code was given.
            if (input.IsInEuropeanEconomicArea)
            {
                returnObject.CntryType = tgCntryType.EEA;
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

            // The country and the creditor or debtor fields alone do not keep the element. At
            // least one of DPNo, AwardNo, Address or AddText must be serialized.
            return returnObject.ShouldSerializeAny()
                   ? returnObject
                   : null;

        }

        public static bool ShouldSerializeAny(this tgOWN input) => input.ShouldSerializeDPNo()
                                                                || input.ShouldSerializeAwardNo()
                                                                || input.ShouldSerializeAddress()
                                                                || input.ShouldSerializeAddText();
    }
}

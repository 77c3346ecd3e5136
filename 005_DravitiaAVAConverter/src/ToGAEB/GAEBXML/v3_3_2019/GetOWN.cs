/*
 * Maps a party onto a GAEB XML 3.3 owner element. The identifier, award number, country, account
 * number, address and remarks are each copied only when present. Returns null for a null party,
 * and also when neither the identifier, award number, address nor text would be serialized.
 */
using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetOWN
    {
        public static tgOWN Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnValue = new tgOWN();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnValue.DPNo = input.Identifier;
            }
            if (!string.IsNullOrWhiteSpace(input.AwardIdentifier))
            {
                returnValue.AwardNo = input.AwardIdentifier;
            }
            if (!string.IsNullOrWhiteSpace(input.CountryCode))
            {
                // The country code is written as a name with country type Other. The EEA flag
                // below may replace that type.
                returnValue.CntryName = input.CountryCode;
                returnValue.CntryType = tgCntryType.Other;
            }
            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                returnValue.AcctRecNo = input.CreditorOrDebtorIdentifier;
            }
            // The EEA type is written even when no country code was given, and it replaces Other
            // when one was given.
            if (input.IsInEuropeanEconomicArea)
            {
                // This value overwrites the previous one
                returnValue.CntryType = tgCntryType.EEA;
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
                        DetailAddText = new tgFText()
                        {
                            ItemsElementName = new ItemsChoiceType [] { ItemsChoiceType.span },
                            Items = new object [] {  new tgspan(){ Value = input.Remarks } }
                        }
                    }
                };
            }

            // Country and account number are not part of this check, so an owner carrying only
            // those fields is returned as null.
            if (!returnValue.ShouldSerializeAny())
            {
                return null;
            }

            return returnValue;
        }

        /// <summary>
        /// Checks the identifier, award number, address and text through their generated
        /// serialization checks.
        /// </summary>
        public static bool ShouldSerializeAny(this tgOWN input)
        {
            return input.ShouldSerializeDPNo() ||
                input.ShouldSerializeAwardNo() ||
                input.ShouldSerializeAddress() ||
                input.ShouldSerializeAddText();
        }
    }
}

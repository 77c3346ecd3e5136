/*
 * Converts party information into the GAEB XML 3.2 owner element: identifier, award number,
 * country, creditor or debtor number, address and remarks. Get copies each value that is not
 * blank. ShouldSerializeAny then decides whether the result is returned or replaced by null.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetOWN
    {
        /// <summary>
        /// Returns null if the <paramref name="input"/> object has no data that can be converted to GAEB
        /// </summary>
        /// <param name="input"></param>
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
                returnObject.CntryName = input.CountryCode;
                returnObject.CntryType = tgCntryType.Other;
            }
            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                returnObject.AcctRecNo = input.CreditorOrDebtorIdentifier;
            }
            // Checked after the country code so that the EEA flag overrides CntryType Other. A
            // party in the EEA without a country code still gets CntryType EEA.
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
                // Remarks use the same single-paragraph, single-span layout as the notification
                // site, with ItemsElementName and Items kept in step.
                returnObject.AddText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new[] {  ItemsChoiceType.p },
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

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// Only the identifier, award number, address and remarks count here. An owner with only
        /// country data or AcctRecNo set therefore makes Get return null.
        /// </summary>
        public static bool ShouldSerializeAny(this tgOWN input)
        {
            return input.ShouldSerializeDPNo()
                || input.ShouldSerializeAwardNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeAddText();
        }
    }
}

/*
 * Maps a party onto a GAEB XML owner element, copying the identifier, award number, country,
 * account number, address and remarks when they are present. Null input gives null, and so does a
 * result in which ShouldSerializeAny finds nothing to write.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetOWN
    {
        /// <summary>
        /// Creates a tgOwn GAEB XML object from a
        /// given OwnerOrContractor object
        /// </summary>
        public static tgOWN Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var output = new tgOWN();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                output.DPNo = input.Identifier;
            }

            if (!string.IsNullOrWhiteSpace(input.AwardIdentifier))
            {
                output.AwardNo = input.AwardIdentifier;
            }

            // A country code sets the country type to Other. The European Economic Area flag is
            // checked afterwards, so when it is set the type becomes EEA.
            if (!string.IsNullOrWhiteSpace(input.CountryCode))
            {
                output.CntryName = input.CountryCode;
                output.CntryType = tgCntryType.Other;
            }

            if (!string.IsNullOrWhiteSpace(input.CreditorOrDebtorIdentifier))
            {
                output.AcctRecNo = input.CreditorOrDebtorIdentifier;
            }

            // This also sets EEA when no country code was given.
            if (input.IsInEuropeanEconomicArea)
            {
                output.CntryType = tgCntryType.EEA;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                output.Address = address;
            }

            // The remarks are wrapped the same way as for the notification site: one additional
            // text holding a single span.
            if (!string.IsNullOrWhiteSpace(input.Remarks))
            {
                var addText = new List<tgAddText>
                {
                    new tgAddText
                    {
                        DetailAddText = new tgFText
                        {
                            ItemsElementName = new ItemsChoiceType[]{ItemsChoiceType.span },
                            Items = new object[]{
                                new tgspan {Value = input.Remarks}
                            }
                        }
                    }
                };
                output.AddText = addText;
            }

            // The result depends only on the four fields checked in ShouldSerializeAny.
            return output.ShouldSerializeAny()
                   ? output
                   : null;
        }

        /// <summary>
        /// Decides whether Get returns the element. It checks the identifier, award number, address
        /// and additional text with the schema's ShouldSerialize methods.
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

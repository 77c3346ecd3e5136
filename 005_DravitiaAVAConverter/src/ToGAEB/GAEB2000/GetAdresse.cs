/*
 * Builds a GAEB 2000 address element from a party's contact data. Each field is created only when
 * its source text has content, and it takes the next sequence number from one running counter. The
 * element is then dropped entirely if nothing was filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Adresse;
using Bank = Dravitia.GAEB.GAEB2000.GAEB.Elements.Bank;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetAdresse
    {
        /// <summary>
        /// Returns null when no field or bank entry was produced. For example, Name "A\nB" with
        /// Street and City gives Name1=0, Name2=1, Strasse=2, Ort=3.
        /// </summary>
        internal static Adresse_Element Get(PartyInformation input,int order)
        {
            //Name, Straße, Plz, Ort, Landbezeichnung, Telefon, EMail sind 1-n
            var result = new Adresse_Element(order);

            // The counter only advances for fields that are actually created, so absent fields
            // leave no gaps in the order numbers.
            var subItemCount = 0;

            // name is a bit difficult, as it must be fed into four different elements
            if (!string.IsNullOrWhiteSpace(input.Name))
            {
                // Split by line breaks. GAEB only allows name per line, while AVA allows for multiple lines in one Name
                var names = RegexUtilities.LinebreakRegex.Split(input.Name);
                // Splitting non-blank text yields at least one part. Only the first four lines are
                // mapped, so any fifth line or later is not exported.
                if(names.Length > 0)
                {
                    result.Name1 = new Name1_Field(subItemCount++) {Value = names[0]};
                    if(names.Length > 1)
                    {
                        result.Name2 = new Name2_Field(subItemCount++) { Value = names[1] };
                    }
                    if (names.Length > 2)
                    {
                        result.Name3 = new Name3_Field(subItemCount++) { Value = names[2] };
                    }
                    if (names.Length > 3)
                    {
                        result.Name4 = new Name4_Field(subItemCount++) { Value = names[3] };
                    }
                }                
            }            

            result.Strasse = !string.IsNullOrWhiteSpace(input.Street) ? new Strasse_Field(subItemCount++) { Value = input.Street } : null;

            result.PLZ = !string.IsNullOrWhiteSpace(input.ZipCode) ? new PLZ_Field(subItemCount++) { Value = input.ZipCode } : null;

            result.Ort = !string.IsNullOrWhiteSpace(input.City) ? new Ort_Field(subItemCount++) { Value = input.City } : null;
            
            result.LandBez = !string.IsNullOrWhiteSpace(input.Country) ? new LandBez_Field(subItemCount++) { Value = input.Country } : null;

            if (!string.IsNullOrWhiteSpace(input.GlobalLocationNumber))
            {
                result.ILN = new ILN_Field(subItemCount++) { Value = input.GlobalLocationNumber };
            }

            result.AnsprPartner = !string.IsNullOrWhiteSpace(input.ContactPersonName) ? new AnsprPartner_Field(subItemCount++) { Value = input.ContactPersonName } : null;

            // This check uses IsNullOrEmpty rather than IsNullOrWhiteSpace, so a phone value made
            // only of spaces is still written.
            result.Telefon = !string.IsNullOrEmpty(input.Phone) ? new Telefon_Field(subItemCount++) { Value = input.Phone } : null;

            if (!string.IsNullOrWhiteSpace(input.Fax))
            {
                result.Fax = new Fax_Field(subItemCount++) { Value = input.Fax };
            }

            result.Email = !string.IsNullOrWhiteSpace(input.Email) ? new Email_Field(subItemCount++) { Value = input.Email } : null;

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                result.UStIdent = new UStIdent_Field(subItemCount++) { Value = input.VatId };
            }

            // Banking information is a separate object in AVA but GAEBInfo/Bank.bid in GAEB 2000
            if (input.BankingInformation.Any())
            {
                // The list is created whenever the source has any entry, even if every entry is
                // later filtered out or discarded.
                result.Bank = new List<Bank_Element>();
                foreach (var bank in input.BankingInformation.Where(bi => bi != null))
                {
                    // The bank element consumes a counter value before its contents are checked,
                    // so a discarded bank leaves a gap in the following numbers.
                    var bankElement = new Bank_Element(subItemCount++);
                    if (!string.IsNullOrWhiteSpace(bank.Name))
                    {
                        // Bank sub-fields use the fixed orders 1, 2 and 3 inside their own
                        // element, independent of the outer counter.
                        bankElement.Bez = new Bank.Bez_Field(1) { Value = bank.Name };
                    }
                    if (!string.IsNullOrWhiteSpace(bank.RoutingNumber))
                    {
                        bankElement.BLZ = new Bank.BLZ_Field(2) { Value = bank.RoutingNumber };
                    }
                    if (!string.IsNullOrWhiteSpace(bank.AccountNumber))
                    {
                        bankElement.KontoNr = new Bank.KontoNr_Field(3) { Value = bank.AccountNumber };
                    }
                    // A bank with no name, routing number or account number is not added.
                    if(bankElement.ContentsList().Count > 0)
                    {
                        result.Bank.Add(bankElement);
                    }                    
                }
            }

            if(result.ContentsList().Count == 0)
            {
                return null;
            }

            return result;
        }
    }
}

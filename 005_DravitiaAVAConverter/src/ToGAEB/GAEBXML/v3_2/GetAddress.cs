/*
 * Converts a party from the AVA model into a GAEB address. Optional fields are written only when
 * they hold non-whitespace text, while City, Street, PCode and Name1 get a single space when the
 * source lacks them. Get builds the address and then asks ShouldSerializeAny whether anything real
 * was written. Because that check ignores the single-space placeholders in those four fields, a
 * party with no real data yields null rather than an address full of blanks.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetAddress
    {
        public static tgAddress Get(this PartyInformation input)
        {
            // A missing party yields no address rather than an exception, so callers can pass
            // optional parties straight through.
            if (input == null)
            {
                return null;
            }

            // City, Street and PCode always receive a value, with a single space standing in when
            // the source is blank; ShouldSerializeAny later treats that space as empty.
            var resultObject = new tgAddress
            {
                City = string.IsNullOrWhiteSpace(input.City) ? " " : input.City,
            };
            if (!string.IsNullOrWhiteSpace(input.Country))
            {
                resultObject.Country = input.Country;
            }
            resultObject.Street = string.IsNullOrWhiteSpace(input.Street) ? " " : input.Street;
            resultObject.PCode = string.IsNullOrWhiteSpace(input.ZipCode) ? " " : input.ZipCode;

            if (!string.IsNullOrWhiteSpace(input.Email))
            {
                resultObject.Email = input.Email;
            }
            if (!string.IsNullOrWhiteSpace(input.Phone))
            {
                resultObject.Phone = input.Phone;
            }
            if (!string.IsNullOrWhiteSpace(input.ContactPersonName))
            {
                resultObject.Contact = input.ContactPersonName;
            }

            if (!string.IsNullOrWhiteSpace(input.Name))
            {
                // The name is split on line breaks and blank lines are dropped, so "Alpha
                // Ltd\n\nSite office" gives Name1 "Alpha Ltd" and Name2 "Site office". At most
                // four lines are kept, mapped in order to Name1 through Name4, and any fifth or
                // later line is discarded.
                var nameSplit = RegexUtilities.LinebreakRegex.Split(input.Name).Where(curr => !string.IsNullOrWhiteSpace(curr)).ToList();
                for (int i = 0; i < nameSplit.Count && i < 4; i++)
                {
                    if (i == 0)
                    {
                        resultObject.Name1 = nameSplit[i];
                    }
                    if (i == 1)
                    {
                        resultObject.Name2 = nameSplit[i];
                    }
                    if (i == 2)
                    {
                        resultObject.Name3 = nameSplit[i];
                    }
                    if (i == 3)
                    {
                        resultObject.Name4 = nameSplit[i];
                    }
                }
            }
            else
            {
                // This is a required field but the AVA object doesn't have a name -> insert a blank string
                resultObject.Name1 = " ";
            }

            if (!string.IsNullOrWhiteSpace(input.Fax))
            {
                resultObject.Fax = input.Fax;
            }
            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                resultObject.VATID = input.VatId;
            }

            // The global location number goes into the untyped Items list, which is created only
            // here so it stays null when there is no number.
            if (!string.IsNullOrWhiteSpace(input.GlobalLocationNumber))
            {
                if (resultObject.Items == null)
                {
                    resultObject.Items = new System.Collections.Generic.List<object>();
                }
                resultObject.Items.Add(input.GlobalLocationNumber);
            }

            // Bank entries are copied field by field, null entries are skipped and blank fields
            // are left unset; the Bank list is created as soon as the source collection has any
            // entry.
            if (input.BankingInformation.Any())
            {
                resultObject.Bank = new System.Collections.Generic.List<tgBank>();
                foreach (var entry in input.BankingInformation.Where(bi => bi != null))
                {
                    var bankingInformation = new tgBank();
                    if (!string.IsNullOrWhiteSpace(entry.AccountNumber))
                    {
                        bankingInformation.AcctNo = entry.AccountNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(entry.BIC))
                    {
                        bankingInformation.BIC = entry.BIC;
                    }
                    if (!string.IsNullOrWhiteSpace(entry.IBAN))
                    {
                        bankingInformation.IBAN = entry.IBAN;
                    }
                    if (!string.IsNullOrWhiteSpace(entry.Name))
                    {
                        bankingInformation.LblBank = entry.Name;
                    }
                    if (!string.IsNullOrWhiteSpace(entry.RoutingNumber))
                    {
                        bankingInformation.BRNo = entry.RoutingNumber;
                    }

                    resultObject.Bank.Add(bankingInformation);
                }
            }


            // When only the blank placeholders were written, the address carries no data and null
            // is returned instead.
            if (!resultObject.ShouldSerializeAny())
            {
                return null;
            }
            return resultObject;
        }

        /// <summary>
        /// Reports whether the address holds any real content. City, Name1, PCode and Street must
        /// also be non-whitespace, because Get fills them with a single space; every other field
        /// counts as soon as its ShouldSerialize check is true.
        /// </summary>
        public static bool ShouldSerializeAny(this tgAddress input)
        {
            return input.ShouldSerializeBank()
                || (input.ShouldSerializeCity() && !string.IsNullOrWhiteSpace(input.City))
                || input.ShouldSerializeContact()
                || input.ShouldSerializeCountry()
                || input.ShouldSerializeEmail()
                || input.ShouldSerializeFax()
                || input.ShouldSerializeItems()
                || (input.ShouldSerializeName1() && !string.IsNullOrWhiteSpace(input.Name1))
                || input.ShouldSerializeName2()
                || input.ShouldSerializeName3()
                || input.ShouldSerializeName4()
                || (input.ShouldSerializePCode() && !string.IsNullOrWhiteSpace(input.PCode))
                || input.ShouldSerializePhone()
                || (input.ShouldSerializeStreet() && !string.IsNullOrWhiteSpace(input.Street))
                || input.ShouldSerializeVATID();
        }
    }
}

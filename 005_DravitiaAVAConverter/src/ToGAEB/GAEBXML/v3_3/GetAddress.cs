/*
 * Builds a GAEB DA XML 3.3 address from party information and decides whether the result is worth
 * writing at all. Get copies each non-blank field and writes a single space into City, Street and
 * PCode when they are blank. It does the same for Name1 when the name is blank. It then calls
 * ShouldSerializeAny, which does not count those single-space placeholders. An address made only
 * of placeholders is therefore returned as null.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// This class creates a new instance of tgAddress (GAEB DA XML 3.3 variant) from a PartyInformation
    /// </summary>
    internal static class GetAddress
    {
        /// <summary>
        /// A missing party simply yields no address.
        /// </summary>
        public static tgAddress Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            // A blank city becomes a single space, and the later check treats that as empty.
            var outputAddress = new tgAddress
            {
                City = string.IsNullOrWhiteSpace(input.City) ? " " : input.City
            };

            if (!string.IsNullOrWhiteSpace(input.Country))
            {
                outputAddress.Country = input.Country;
            }

            outputAddress.Street = string.IsNullOrWhiteSpace(input.Street) ? " " : input.Street;
            outputAddress.PCode = string.IsNullOrWhiteSpace(input.ZipCode) ? " " : input.ZipCode;

            if (!string.IsNullOrWhiteSpace(input.Email))
            {
                outputAddress.Email = input.Email;
            }

            if (!string.IsNullOrWhiteSpace(input.Phone))
            {
                outputAddress.Phone = input.Phone;
            }

            if (!string.IsNullOrWhiteSpace(input.ContactPersonName))
            {
                outputAddress.Contact = input.ContactPersonName;
            }

            // The name is split on line breaks and blank lines are dropped. Up to four remaining
            // lines go to Name1 to Name4 in order, and any further lines are discarded. For
            // example, "A\n\nB" gives Name1 "A" and Name2 "B".
            if (!string.IsNullOrWhiteSpace(input.Name))
            {
                var splittedNames = RegexUtilities.LinebreakRegex.Split(input.Name).Where(curr => !string.IsNullOrWhiteSpace(curr)).ToList();
                for(var splitIndex = 0; splitIndex < splittedNames.Count && splitIndex < 4; splitIndex++)
                {
                    if(splitIndex == 0)
                    {
                        outputAddress.Name1 = splittedNames[splitIndex];
                    }
                    if (splitIndex == 1)
                    {
                        outputAddress.Name2 = splittedNames[splitIndex];
                    }
                    if (splitIndex == 2)
                    {
                        outputAddress.Name3 = splittedNames[splitIndex];
                    }
                    if (splitIndex == 3)
                    {
                        outputAddress.Name4 = splittedNames[splitIndex];
                    }
                }                
            }
            else
            {
                // At least one of those vers needs to be provided. Otherwise validation would fail
                outputAddress.Name1 = " ";
            }

            if (!string.IsNullOrWhiteSpace(input.Fax))
            {
                outputAddress.Fax = input.Fax;
            }

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                outputAddress.VATID = input.VatId;
            }

            // The global location number is added to the untyped Items list, which is created only
            // when needed.
            if (!string.IsNullOrWhiteSpace(input.GlobalLocationNumber))
            {
                if (outputAddress.Items == null)
                {
                    outputAddress.Items = new List<object>();
                }
                outputAddress.Items.Add(input.GlobalLocationNumber);
            }

            // Null entries in the banking list are skipped. Each other entry becomes a tgBank,
            // even when all of its fields are blank, and blank fields stay unset.
            if (input.BankingInformation.Any())
            {
                outputAddress.Bank = new List<tgBank>();
                foreach(var bankingInformation in input.BankingInformation.Where(bi => bi != null))
                {
                    var bank = new tgBank();
                    if (!string.IsNullOrWhiteSpace(bankingInformation.AccountNumber))
                    {
                        bank.AcctNo = bankingInformation.AccountNumber;
                    }
                    if (!string.IsNullOrWhiteSpace(bankingInformation.BIC))
                    {
                        bank.BIC = bankingInformation.BIC;
                    }
                    if (!string.IsNullOrWhiteSpace(bankingInformation.IBAN))
                    {
                        bank.IBAN = bankingInformation.IBAN;
                    }
                    if (!string.IsNullOrWhiteSpace(bankingInformation.Name))
                    {
                        bank.LblBank = bankingInformation.Name;
                    }
                    if (!string.IsNullOrWhiteSpace(bankingInformation.RoutingNumber))
                    {
                        bank.BRNo = bankingInformation.RoutingNumber;
                    }

                    outputAddress.Bank.Add(bank);
                }
            }            

            // Placeholder spaces do not count here, so a party that gave no real data produces
            // null instead of an address full of blanks.
            if (!outputAddress.ShouldSerializeAny())
            {
                return null;
            }

            return outputAddress;
        }

        /// <summary>
        /// Reports whether any address field would be written. For City, Name1, PCode and Street, a
        /// value must also be non-blank, so the single-space placeholders set by Get do not count.
        /// </summary>
        public static bool ShouldSerializeAny(this tgAddress input)
        {
            if(
                   input.ShouldSerializeBank()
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
                || input.ShouldSerializeVATID())
            {
                return true;
            }

            return false;
        }
    }
}

/*
 * Builds a GAEB address block from a party record. Optional fields are copied only when they
 * contain non-blank text. City, Street, postal code and the first name line get a single-space
 * placeholder when empty. ShouldSerializeAny then decides whether anything real was written. If
 * only placeholders remain, Get returns null, so callers can leave out the whole address element.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetAddress
    {
        public static tgAddress Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            // Blank values become " " rather than null, so these fields are still written.
            // ShouldSerializeAny later ignores whitespace, so a placeholder alone never keeps the
            // address alive.
            var returnObject = new tgAddress
            {
                City = string.IsNullOrWhiteSpace(input.City) ? " " : input.City
            };

            if (!string.IsNullOrWhiteSpace(input.Country))
            {
                returnObject.Country = input.Country;
            }

            // Street and postal code follow the same placeholder rule as City.
            returnObject.Street = string.IsNullOrWhiteSpace(input.Street) ? " " : input.Street;
            returnObject.PCode = string.IsNullOrWhiteSpace(input.ZipCode) ? " " : input.ZipCode;

            if (!string.IsNullOrWhiteSpace(input.Email))
            {
                returnObject.Email = input.Email;
            }

            if (!string.IsNullOrWhiteSpace(input.Phone))
            {
                returnObject.Phone = input.Phone;
            }

            if (!string.IsNullOrWhiteSpace(input.ContactPersonName))
            {
                returnObject.Contact = input.ContactPersonName;
            }

            // The party name may span several lines. They are spread over the four GAEB name
            // fields.
            if (!string.IsNullOrWhiteSpace(input.Name))
            {
                // Blank lines are dropped before counting. For "A\n\nB" this gives ["A", "B"],
                // which become Name1 and Name2. A fifth and later lines are discarded by the i < 4
                // bound.
                var addressNameLineSplit = RegexUtilities.LinebreakRegex.Split(input.Name).Where(curr => !string.IsNullOrWhiteSpace(curr)).ToList();
                for (int i = 0; i < addressNameLineSplit.Count && i < 4; i++)
                {
                    if (i == 0)
                    {
                        returnObject.Name1 = addressNameLineSplit[i];
                    }

                    if (i == 1)
                    {
                        returnObject.Name2 = addressNameLineSplit[i];
                    }

                    if (i == 2)
                    {
                        returnObject.Name3 = addressNameLineSplit[i];
                    }

                    if (i == 3)
                    {
                        returnObject.Name4 = addressNameLineSplit[i];
                    }
                }
            }
            else
            {
                // Without a name, Name1 gets the placeholder, like the other required fields.
                returnObject.Name1 = " ";
            }

            if (!string.IsNullOrWhiteSpace(input.Fax))
            {
                returnObject.Fax = input.Fax;
            }

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                returnObject.VATID = input.VatId;
            }

            // The global location number goes into the untyped Items list. The list is created
            // only when there is something to add, so ShouldSerializeItems stays false otherwise.
            if (!string.IsNullOrWhiteSpace(input.GlobalLocationNumber))
            {
                returnObject.Items ??= new List<object>();

                returnObject.Items.Add(input.GlobalLocationNumber);
            }

            // A bank entry is added even if all of its fields are blank. An entry with nothing set
            // still makes Bank serializable, and so still keeps the address.
            if (input.BankingInformation.Any())
            {
                returnObject.Bank = new List<tgBank>();

                // Null entries in the banking list are skipped.
                foreach (var bankingInfo in input.BankingInformation.Where(bi => bi != null))
                {
                    var tgBankInfo = new tgBank();

                    if (!string.IsNullOrWhiteSpace(bankingInfo.AccountNumber))
                    {
                        tgBankInfo.AcctNo = bankingInfo.AccountNumber;
                    }

                    if (!string.IsNullOrWhiteSpace(bankingInfo.BIC))
                    {
                        tgBankInfo.BIC = bankingInfo.BIC;
                    }

                    if (!string.IsNullOrWhiteSpace(bankingInfo.IBAN))
                    {
                        tgBankInfo.IBAN = bankingInfo.IBAN;
                    }

                    if (!string.IsNullOrWhiteSpace(bankingInfo.Name))
                    {
                        tgBankInfo.LblBank = bankingInfo.Name;
                    }

                    if (!string.IsNullOrWhiteSpace(bankingInfo.RoutingNumber))
                    {
                        tgBankInfo.BRNo = bankingInfo.RoutingNumber;
                    }

                    returnObject.Bank.Add(tgBankInfo);
                }
            }

            // Example: a party with only a blank name and no other data gets placeholders
            // everywhere. This check fails for it and null is returned.
            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// Returns true as soon as any field would be written. For City, Name1, PCode and Street it
        /// also needs non-whitespace text, so the " " placeholders set by Get do not count. The
        /// other fields are only ever set from non-blank input, so their ShouldSerialize result is
        /// enough.
        /// </summary>
        public static bool ShouldSerializeAny(this tgAddress input)
        {
            if (input.ShouldSerializeBank())
            {
                return true;
            }

            if (input.ShouldSerializeCity() && !string.IsNullOrWhiteSpace(input.City))
            {
                return true;
            }

            if (input.ShouldSerializeContact())
            {
                return true;
            }

            if (input.ShouldSerializeCountry())
            {
                return true;
            }

            if (input.ShouldSerializeEmail())
            {
                return true;
            }

            if (input.ShouldSerializeFax())
            {
                return true;
            }

            if (input.ShouldSerializeItems())
            {
                return true;
            }

            if (input.ShouldSerializeName1() && !string.IsNullOrWhiteSpace(input.Name1))
            {
                return true;
            }

            if (input.ShouldSerializeName2())
            {
                return true;
            }

            if (input.ShouldSerializeName3())
            {
                return true;
            }

            if (input.ShouldSerializeName4())
            {
                return true;
            }

            if (input.ShouldSerializePCode() && !string.IsNullOrWhiteSpace(input.PCode))
            {
                return true;
            }

            if (input.ShouldSerializePhone())
            {
                return true;
            }

            if (input.ShouldSerializeStreet() && !string.IsNullOrWhiteSpace(input.Street))
            {
                return true;
            }

            if (input.ShouldSerializeVATID())
            {
                return true;
            }

            return false;
        }
    }
}

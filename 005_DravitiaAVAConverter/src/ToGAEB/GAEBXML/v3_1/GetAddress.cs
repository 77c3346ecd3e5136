/*
 * Builds a GAEB XML address from a party's contact data and returns null when nothing worth
 * writing remains. City, Street, PCode and Name1 get a single-space placeholder when blank,
 * because the schema requires them. Every other field is copied only if it has visible text.
 * ShouldSerializeAny then decides whether the address carries real content: it ignores the
 * whitespace-only placeholders, so an address made only of placeholders is dropped. Callers treat
 * a null result as "no address".
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetAddress
    {
        /// <summary>
        /// A null party yields null rather than an empty address element.
        /// </summary>
        public static tgAddress Get(PartyInformation input)
        {
            if (input is null)
            {
                return null;
            }

            // City is set first with a placeholder, so the object is valid even if every other
            // field stays empty.
            var toReturn = new tgAddress
            {
                City = string.IsNullOrWhiteSpace(input.City) ? " " : input.City
            };

            if (!string.IsNullOrWhiteSpace(input.Country))
            {
                toReturn.Country = input.Country;
            }

            toReturn.Street = string.IsNullOrWhiteSpace(input.Street) ? " " : input.Street;
            toReturn.PCode = string.IsNullOrWhiteSpace(input.ZipCode) ? " " : input.ZipCode;

            if (!string.IsNullOrWhiteSpace(input.Email))
            {
                toReturn.Email = input.Email;
            }

            if (!string.IsNullOrWhiteSpace(input.Phone))
            {
                toReturn.Phone = input.Phone;
            }

            if (!string.IsNullOrWhiteSpace(input.ContactPersonName))
            {
                toReturn.Contact = input.ContactPersonName;
            }

            if (!string.IsNullOrWhiteSpace(input.Name))
            {
                // The name is split with LinebreakRegex, and blank pieces are removed before they
                // are counted. Pieces are then assigned to Name1 to Name4 in order.
                var namePieces = Utilities.RegexUtilities.LinebreakRegex.Split(input.Name).Where(curr => !string.IsNullOrWhiteSpace(curr)).ToList();
                // The loop stops at four pieces: if the split yields six non-blank pieces, pieces
                // five and six are dropped.
                for (var i = 0; i < namePieces.Count && i < 4; i++)
                {
                    if (i == 0)
                    {
                        toReturn.Name1 = namePieces[i];
                    }
                    if (i == 1)
                    {
                        toReturn.Name2 = namePieces[i];
                    }
                    if (i == 2)
                    {
                        toReturn.Name3 = namePieces[i];
                    }
                    if (i == 3)
                    {
                        toReturn.Name4 = namePieces[i];
                    }
                }
            }
            else
            {
                toReturn.Name1 = " "; // Mandatory in the gaeb xml schema
            }

            if (!string.IsNullOrWhiteSpace(input.Fax))
            {
                toReturn.Fax = input.Fax;
            }

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                toReturn.VATID = input.VatId;
            }

            if (!string.IsNullOrWhiteSpace(input.GlobalLocationNumber))
            {
                // Items is created lazily, so it stays null when there is no global location
                // number.
                if (toReturn.Items is null) toReturn.Items = new System.Collections.Generic.List<object>();
                toReturn.Items.Add(input.GlobalLocationNumber);
            }

            // Null banking entries are skipped. Each remaining entry adds a tgBank even if all
            // three of its fields are blank.
            if (input.BankingInformation.Any())
            {
                toReturn.Bank = new System.Collections.Generic.List<tgBank>();
                foreach (var cBankingInformation in input.BankingInformation.Where(bi => bi is object))
                {
                    var bankToAdd = new tgBank();
                    if (!string.IsNullOrWhiteSpace(cBankingInformation.AccountNumber))
                    {
                        bankToAdd.AcctNo = cBankingInformation.AccountNumber;
                    }

                    if (!string.IsNullOrWhiteSpace(cBankingInformation.Name))
                    {
                        bankToAdd.LblBank = cBankingInformation.Name;
                    }

                    if (!string.IsNullOrWhiteSpace(cBankingInformation.RoutingNumber))
                    {
                        bankToAdd.BRNo = cBankingInformation.RoutingNumber;
                    }

                    toReturn.Bank.Add(bankToAdd);
                }
            }

            // Drops addresses whose only content is placeholders. For example, a party with just a
            // blank name and no other data returns null here.
            if (!toReturn.ShouldSerializeAny())
            {
                return null;
            }

            return toReturn;
        }

        /// <summary>
        /// Returns true when any field would be serialized. For City, Name1, PCode and Street it
        /// also requires visible text, so the " " placeholders set in Get do not count as content.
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
                   || input.ShouldSerializeName2() || input.ShouldSerializeName3() || input.ShouldSerializeName4()
                   || (input.ShouldSerializePCode() && !string.IsNullOrWhiteSpace(input.PCode))
                   || input.ShouldSerializePhone()
                   || (input.ShouldSerializeStreet() && !string.IsNullOrWhiteSpace(input.Street))
                   || input.ShouldSerializeVATID();
        }
    }
}

/*
 * Extension helpers for PartyInformation. One decides whether a party record carries any data and
 * returns null for an empty one. The other trims the record's text properties in place.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.Shared
{
    public static class PartyInformationUtilities
    {
        /// <summary>
        /// Checks if a party info is empty, and if so, returns null
        /// When the PartyInformation's <see cref="PartyInformation.BankingInformation"/> are not empty, the partyInfo will be returned
        /// </summary>
        /// <param name="partyInformation"></param>
        /// <returns></returns>
        public static PartyInformation ReturnNullWhenAllEmpty(this PartyInformation partyInformation)
        {
            if (partyInformation == null)
            {
                return null;
            }

            var isAllEmpty = string.IsNullOrWhiteSpace(partyInformation.City) &&
                             string.IsNullOrWhiteSpace(partyInformation.ContactPersonName) &&
                             string.IsNullOrWhiteSpace(partyInformation.Country) &&
                             string.IsNullOrWhiteSpace(partyInformation.Email) &&
                             string.IsNullOrWhiteSpace(partyInformation.Identifier) &&
                             string.IsNullOrWhiteSpace(partyInformation.Name) &&
                             string.IsNullOrWhiteSpace(partyInformation.Phone) &&
                             string.IsNullOrWhiteSpace(partyInformation.Remarks) &&
                             string.IsNullOrWhiteSpace(partyInformation.Street) &&
                             string.IsNullOrWhiteSpace(partyInformation.ZipCode) &&
                             string.IsNullOrWhiteSpace(partyInformation.AwardIdentifier) &&
                             string.IsNullOrWhiteSpace(partyInformation.CountryCode) &&
                             string.IsNullOrWhiteSpace(partyInformation.CreditorOrDebtorIdentifier) &&
                             string.IsNullOrWhiteSpace(partyInformation.Fax) &&
                             string.IsNullOrWhiteSpace(partyInformation.VatId) &&
                             string.IsNullOrWhiteSpace(partyInformation.RegistrationNumber) &&
                             string.IsNullOrWhiteSpace(partyInformation.GlobalLocationNumber) &&
                             !partyInformation.IsInEuropeanEconomicArea;

            if (isAllEmpty)
            {
                // With no banking entries the record stays empty. Otherwise it stays empty only if
                // every non-null entry has all five fields blank; for example, an otherwise blank
                // record with one entry holding an IBAN is returned, not null. Null entries are
                // ignored, so a list of only nulls still counts as empty.
                if (partyInformation.BankingInformation.Any())
                {
                    isAllEmpty = partyInformation.BankingInformation
                        .Where(bi => bi != null)
                        .All(bi => string.IsNullOrWhiteSpace(bi.AccountNumber) &&
                                   string.IsNullOrWhiteSpace(bi.BIC) &&
                                   string.IsNullOrWhiteSpace(bi.IBAN) &&
                                   string.IsNullOrWhiteSpace(bi.Name) &&
                                   string.IsNullOrWhiteSpace(bi.RoutingNumber));
                }
            }

            // A non-empty record comes back as the same instance, so callers assigning the result
            // back keep their object.
            return isAllEmpty ? null : partyInformation;
        }

        /// <summary>
        /// Overwrites the listed string properties with trimmed values and returns the same
        /// instance for chaining. A null argument throws ArgumentNullException.
        /// </summary>
        public static PartyInformation TrimAllProperties(this PartyInformation partyInfo)
        {
            if (partyInfo == null)
            {
                throw new ArgumentNullException(nameof(partyInfo));
            }
            partyInfo.City = TrimOrReturnNullIfEmpty(partyInfo.City);
            partyInfo.ContactPersonName = TrimOrReturnNullIfEmpty(partyInfo.ContactPersonName);
            partyInfo.Country = TrimOrReturnNullIfEmpty(partyInfo.Country);
            partyInfo.Email = TrimOrReturnNullIfEmpty(partyInfo.Email);
            partyInfo.Identifier = TrimOrReturnNullIfEmpty(partyInfo.Identifier);
            partyInfo.Name = TrimOrReturnNullIfEmpty(partyInfo.Name);
            partyInfo.Phone = TrimOrReturnNullIfEmpty(partyInfo.Phone);
            partyInfo.Remarks = TrimOrReturnNullIfEmpty(partyInfo.Remarks);
            partyInfo.Street = TrimOrReturnNullIfEmpty(partyInfo.Street);
            partyInfo.ZipCode = TrimOrReturnNullIfEmpty(partyInfo.ZipCode);

            partyInfo.AwardIdentifier = TrimOrReturnNullIfEmpty(partyInfo.AwardIdentifier);
            partyInfo.CountryCode = TrimOrReturnNullIfEmpty(partyInfo.CountryCode);
            partyInfo.CreditorOrDebtorIdentifier = TrimOrReturnNullIfEmpty(partyInfo.CreditorOrDebtorIdentifier);
            partyInfo.Fax = TrimOrReturnNullIfEmpty(partyInfo.Fax);
            partyInfo.VatId = TrimOrReturnNullIfEmpty(partyInfo.VatId);
            partyInfo.GlobalLocationNumber = TrimOrReturnNullIfEmpty(partyInfo.GlobalLocationNumber);

            return partyInfo;
        }

        /// <summary>
        /// Only trims: null stays null, and an empty or whitespace-only value becomes an empty
        /// string.
        /// </summary>
        private static string TrimOrReturnNullIfEmpty(string value) => value?.Trim();
    }
}

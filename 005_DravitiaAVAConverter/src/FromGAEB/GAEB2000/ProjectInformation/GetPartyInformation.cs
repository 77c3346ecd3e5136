/*
 * Converts GAEB 2000 party elements (the AG and AN elements, execution site, requirements holder,
 * notification site, and order customer, supplier and delivery site) into PartyInformation
 * objects. Each public Get takes one element type and hands its Adresse block, together with that
 * element's own identifier, to the private Get, which builds and normalizes the address. The AG
 * and AN overloads then fill award number, economic-area flag, creditor/debtor number and country
 * code onto that result. If no address exists, they create an empty PartyInformation on first
 * need, so a result is returned only when at least one field was found. Free-text ZusText notes
 * become Remarks, either raw inside the private Get or deserialized through
 * ReadRemarksFromZusText.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ProjectInformation
{
    internal static class GetPartyInformation
    {
        /// <summary>
        /// Returns a Party Information object if its given a non-empty AG_Element
        /// </summary>
        public static PartyInformation Get(AG_Element givenElement)
        {
            // A null element or a missing Adresse leaves the result null here. DVNr is passed as
            // the party identifier and the ZusText list as raw remarks.
            var addressInformation = givenElement?.Adresse == null ? null : Get(givenElement.Adresse, givenElement.DVNr, givenElement.ZusText);
            if (givenElement?.VergNr != null)
            {
                // Each following block uses this null-coalescing step, so the object is created
                // only when the first field is found. Later blocks then write into that same
                // instance.
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.AwardIdentifier = givenElement.VergNr.Value;
            }

            // The value is trimmed and compared case-insensitively, so " ewr " also matches. The
            // "== true" turns a null anywhere in the chain into false. The flag is only ever set
            // to true here, never to false.
            if (givenElement?.ArtStaat?.Value?.Trim().Equals("EWR", System.StringComparison.OrdinalIgnoreCase) == true)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.IsInEuropeanEconomicArea = true;
            }
            // On the AG side the debtor number fills CreditorOrDebtorIdentifier. The AN overload
            // fills the same property from KreditorNr instead.
            if (givenElement?.DebitorNr != null)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.CreditorOrDebtorIdentifier = givenElement.DebitorNr.Value;
            }
            if (givenElement?.NameStaat != null)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.CountryCode = givenElement.NameStaat.Value;
            }
            // ZusText is read here only when there is no address block, because the address
            // path already copied these texts into Remarks and reading them again would duplicate
            // them.
            if (givenElement?.Adresse == null && givenElement?.ZusText?.Any() == true)
            {
                var remarks = ReadRemarksFromZusText(givenElement.ZusText);
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    addressInformation = addressInformation ?? new PartyInformation();
                    addressInformation.Remarks = remarks;
                }
            }
            // This is null when the element is null or carries none of the fields read above.
            return addressInformation;
        }

        /// <summary>
        /// Returns a Party Information object if its given a non-empty AN_Element
        /// </summary>
        public static PartyInformation Get(AN_Element givenElement)
        {
            var addressInformation = givenElement?.Adresse == null ? null : Get(givenElement.Adresse, givenElement.DVNr, givenElement.ZusText);
            if (givenElement?.VergNr != null)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.AwardIdentifier = givenElement.VergNr.Value;
            }

            if (givenElement?.ArtStaat?.Value?.Trim().Equals("EWR", System.StringComparison.OrdinalIgnoreCase) == true)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.IsInEuropeanEconomicArea = true;
            }
            if (givenElement?.KreditorNr != null)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.CreditorOrDebtorIdentifier = givenElement.KreditorNr.Value;
            }
            if (givenElement?.NameStaat != null)
            {
                addressInformation = addressInformation ?? new PartyInformation();
                addressInformation.CountryCode = givenElement.NameStaat.Value;
            }
            if (givenElement?.Adresse == null && givenElement?.ZusText?.Any() == true)
            {
                var remarks = ReadRemarksFromZusText(givenElement.ZusText);
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    addressInformation = addressInformation ?? new PartyInformation();
                    addressInformation.Remarks = remarks;
                }
            }
            return addressInformation;
        }


        /// <summary>
        /// Unlike the AG and AN overloads, this reads only the address, its AusfOrtIdNr identifier
        /// and ZusText. There is no award, country or EWR data.
        /// </summary>
        public static PartyInformation Get(AusfOrt_Element givenElement)
        {
            var addressInformation = givenElement?.Adresse == null ? null : Get(givenElement.Adresse, givenElement.AusfOrtIdNr, givenElement.ZusText);
            // The private Get always returns an object, so a null here means there was no Adresse.
            // ZusText is therefore read at most once, either raw inside the private Get or
            // deserialized below.
            if (addressInformation == null && givenElement?.ZusText?.Any() == true)
            {
                var remarks = ReadRemarksFromZusText(givenElement.ZusText);
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    addressInformation = new PartyInformation()
                    {
                        Remarks = remarks
                    };
                }
            }
            return addressInformation;
        }


        /// <summary>
        /// This follows the same pattern as the AusfOrt overload, with BedarfTrIdNr as the
        /// identifier.
        /// </summary>
        public static PartyInformation Get(Bedarfstraeger_Element givenElement)
        {
            var addressInformation = givenElement?.Adresse == null ? null : Get(givenElement.Adresse, givenElement.BedarfTrIdNr, givenElement.ZusText);
            if (addressInformation == null && givenElement?.ZusText?.Any() == true)
            {
                var remarks = ReadRemarksFromZusText(givenElement.ZusText);
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    addressInformation = new PartyInformation()
                    {
                        Remarks = remarks
                    };
                }
            }
            return addressInformation;
        }

        /// <summary>
        /// This follows the same pattern again, with BenachOrtIdNr as the identifier.
        /// </summary>
        public static PartyInformation Get(BenachOrt_Element givenElement)
        {
            var addressInformation = givenElement?.Adresse == null ? null : Get(givenElement.Adresse, givenElement.BenachOrtIdNr, givenElement.ZusText);
            if (addressInformation == null && givenElement?.ZusText?.Any() == true)
            {
                var remarks = ReadRemarksFromZusText(givenElement.ZusText);
                if (!string.IsNullOrWhiteSpace(remarks))
                {
                    addressInformation = new PartyInformation()
                    {
                        Remarks = remarks
                    };
                }
            }
            return addressInformation;
        }

        /// <summary>
        /// Joins the LongText of each deserialized note with Environment.NewLine; for example,
        /// notes "A" and "B" give "A\nB". Notes that deserialize to null are skipped. An empty list
        /// returns string.Empty, which callers filter out with IsNullOrWhiteSpace.
        /// </summary>
        private static string ReadRemarksFromZusText(List<ZusText_Element> zusTexts)
        {
            string remarks = string.Empty;
            foreach (var noteText in zusTexts.Select(t => ZusTextDeserializer.DeserializeZusText(t, null)))
            {
                if (noteText == null)
                {
                    continue;
                }

                // While the collected text is still blank, the next LongText replaces it instead
                // of being appended. This prevents a leading newline.
                if (string.IsNullOrWhiteSpace(remarks))
                {
                    remarks = noteText.LongText;
                }
                else
                {
                    remarks += System.Environment.NewLine + noteText.LongText;
                }
            }
            return remarks;
        }

        /// <summary>
        /// The three order overloads read only the address and IDNr, with no remarks. They return
        /// null when the address is missing.
        /// </summary>
        public static PartyInformation Get(BestKunde_Element givenElement)
        {
            if (givenElement?.Adresse != null)
            {
                return Get(givenElement.Adresse, givenElement.IDNr);
            }
            return null;
        }

        public static PartyInformation Get(BestLieferant_Element givenElement)
        {
            if (givenElement?.Adresse != null)
            {
                return Get(givenElement.Adresse, givenElement.IDNr);
            }
            return null;
        }

        public static PartyInformation Get(BestLieferort_Element givenElement)
        {
            if (givenElement?.Adresse != null)
            {
                return Get(givenElement.Adresse, givenElement.IDNr);
            }
            return null;
        }


        /// <summary>
        /// This produces a party from an address alone, with no identifier and no remarks. The
        /// address must be non-null, because the private Get reads its fields without a null check.
        /// </summary>
        public static PartyInformation Get(Adresse_Element address)
        {
            return Get(address, null);
        }

        /// <summary>
        /// Always returns a new PartyInformation. Callers guard against a null adresse, which is
        /// dereferenced immediately below.
        /// </summary>
        private static PartyInformation Get(Adresse_Element adresse, string identifier, List<ZusText_Element> zusText = null)
        {
            PartyInformation addressInformation = new PartyInformation
            {
                Name = (
                (string.IsNullOrWhiteSpace(adresse.Name1) ? string.Empty : adresse.Name1 + System.Environment.NewLine)
                        + (string.IsNullOrWhiteSpace(adresse.Name2) ? string.Empty : adresse.Name2 + System.Environment.NewLine)
                        + (string.IsNullOrWhiteSpace(adresse.Name3) ? string.Empty : adresse.Name3 + System.Environment.NewLine)
                        + (string.IsNullOrWhiteSpace(adresse.Name4) ? string.Empty : adresse.Name4)
                        ).Trim(),
                Street = adresse.Strasse?.Value?.TrimEnd(),
                ZipCode = adresse.PLZ?.Value?.TrimEnd(),
                City = adresse.Ort?.Value?.TrimEnd(),
                Country = adresse.LandBez,
                Identifier = identifier,
                Email = adresse.Email?.Value?.TrimEnd(),
                Phone = adresse.Telefon?.Value?.TrimEnd(),
                ContactPersonName = adresse.AnsprPartner,
                Fax = adresse.Fax,
                GlobalLocationNumber = adresse.ILN,
                VatId = adresse.UStIdent
            };
            // Blank values are turned into null so empty GAEB fields do not appear as empty
            // strings. Name is not included here. Country, ContactPersonName, Fax, ILN and
            // UStIdent were copied untrimmed above, so they are only checked for blankness.
            addressInformation.Street = string.IsNullOrWhiteSpace(addressInformation.Street) ? null : addressInformation.Street;
            addressInformation.ZipCode = string.IsNullOrWhiteSpace(addressInformation.ZipCode) ? null : addressInformation.ZipCode;
            addressInformation.City = string.IsNullOrWhiteSpace(addressInformation.City) ? null : addressInformation.City;
            addressInformation.Country = string.IsNullOrWhiteSpace(addressInformation.Country) ? null : addressInformation.Country;
            addressInformation.Identifier = string.IsNullOrWhiteSpace(addressInformation.Identifier) ? null : addressInformation.Identifier;
            addressInformation.Email = string.IsNullOrWhiteSpace(addressInformation.Email) ? null : addressInformation.Email;
            addressInformation.Phone = string.IsNullOrWhiteSpace(addressInformation.Phone) ? null : addressInformation.Phone;
            addressInformation.ContactPersonName = string.IsNullOrWhiteSpace(addressInformation.ContactPersonName) ? null : addressInformation.ContactPersonName;
            addressInformation.Fax = string.IsNullOrWhiteSpace(addressInformation.Fax) ? null : addressInformation.Fax;
            addressInformation.GlobalLocationNumber = string.IsNullOrWhiteSpace(addressInformation.GlobalLocationNumber) ? null : addressInformation.GlobalLocationNumber;
            addressInformation.VatId = string.IsNullOrWhiteSpace(addressInformation.VatId) ? null : addressInformation.VatId;

            // Each Bank entry is appended as its own BankingInformation, in source order. This
            // relies on PartyInformation exposing a non-null BankingInformation collection.
            if (adresse.Bank?.Any() == true)
            {
                foreach (var bankElement in adresse.Bank)
                {
                    addressInformation.BankingInformation.Add(new BankingInformation()
                    {
                        AccountNumber = bankElement.KontoNr,
                        Name = bankElement.Bez,
                        RoutingNumber = bankElement.BLZ
                    });
                }
            }
            if (zusText != null && zusText.Count > 0)
            {
                foreach (var zusTextElement in zusText)
                {
                    string text = string.Empty;
                    // The RTF text takes precedence over plain Text. If both are null, the entry
                    // contributes an empty string.
                    if (zusTextElement.TextRTF != null)
                    {
                        text = zusTextElement.TextRTF.Text;
                    }
                    else if (zusTextElement.Text != null)
                    {
                        text = zusTextElement.Text;
                    }

                    // Once Remarks is non-blank, every entry is appended after a newline,
                    // including empty ones. For example, texts "A", an entry with neither form,
                    // and "B" give "A\n\nB".
                    if (string.IsNullOrWhiteSpace(addressInformation.Remarks))
                    {
                        addressInformation.Remarks = text;
                    }
                    else
                    {
                        addressInformation.Remarks = addressInformation.Remarks + System.Environment.NewLine + text;
                    }
                }
            }
            return addressInformation;
        }
    }
}

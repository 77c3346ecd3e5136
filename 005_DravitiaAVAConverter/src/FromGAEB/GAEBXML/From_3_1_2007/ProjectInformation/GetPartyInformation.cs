/*
 * Builds an AVA PartyInformation from exactly one GAEB 3.1 party element: contractor, owner,
 * construction site, requester or notification site. Each constructor stores one source and
 * rejects null, so an instance always has a single filled source property. Get creates a fresh
 * PartyInformation, keeps it in a private property so the private readers can write into it, and
 * dispatches to the reader for the stored source. Those readers copy the address, identifiers,
 * country data, account numbers and remarks. The shared static ReadAdress also appends bank
 * details through ReadBankDetails.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation
{
    public class GetPartyInformation
    {
        /// <summary>
        /// Each overload sets only its own source property; the other four stay null, which is how
        /// Get later tells the sources apart.
        /// </summary>
        public GetPartyInformation(tgCTR givenBidderInformation)
        {
            BidderInformation = givenBidderInformation ?? throw new ArgumentNullException(nameof(givenBidderInformation));
        }

        public GetPartyInformation(tgOWN givenOwnerInformation)
        {
            OwnerInformation = givenOwnerInformation ?? throw new ArgumentNullException(nameof(givenOwnerInformation));
        }

        public GetPartyInformation(tgCnstSite givenSiteInformation)
        {
            SiteInformation = givenSiteInformation ?? throw new ArgumentNullException(nameof(givenSiteInformation));
        }

        public GetPartyInformation(tgRequester givenRequesterInformation)
        {
            RequesterInformation = givenRequesterInformation ?? throw new ArgumentNullException(nameof(givenRequesterInformation));
        }

        public GetPartyInformation(tgNotifSite givenNotifSite)
        {
            NotifSite = givenNotifSite ?? throw new ArgumentNullException(nameof(givenNotifSite));
        }

        private tgCTR BidderInformation { get; }

        private tgRequester RequesterInformation { get; }

        private tgNotifSite NotifSite { get; }

        private tgOWN OwnerInformation { get; }

        private tgCnstSite SiteInformation { get; }

        /// <summary>
        /// Working target of Get. It is replaced on every Get call, and the private readers write
        /// into it, so they only work after Get has created it.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            PartyInformation = new PartyInformation();
            // The else-if chain picks the one source this instance was built with; since only one
            // is ever set, the order of the branches does not change the result.
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                // An award number is copied only for contractor and owner; the other party kinds
                // have no such field here.
                if (BidderInformation.ShouldSerializeAwardNo())
                {
                    PartyInformation.AwardIdentifier = BidderInformation.AwardNo;
                }
            }
            else if (OwnerInformation != null)
            {
                ReadOwnerInformation(gaebHtmlReader);
                if (OwnerInformation.ShouldSerializeAwardNo())
                {
                    PartyInformation.AwardIdentifier = OwnerInformation.AwardNo;
                }
            }
            else if (SiteInformation != null)
            {
                ReadSiteInformation(gaebHtmlReader);
            }
            else if (RequesterInformation != null)
            {
                // Requester and notification site read their address without a presence check, and
                // ReadAdress throws ArgumentNullException if that address is null. Their
                // identifier is copied as given, even when blank.
                ReadAdress(PartyInformation, RequesterInformation.Address);
                PartyInformation.Identifier = RequesterInformation.RequestIDNo;
            }
            else if (NotifSite != null)
            {
                ReadAdress(PartyInformation, NotifSite.Address);
                PartyInformation.Identifier = NotifSite.NotifSiteIDNo;
            }
            else
            {
                throw new ArgumentException();
            }
            // Returns whatever TrimAllProperties yields for the filled object.
            return PartyInformation.TrimAllProperties();
        }

        private void ReadBidderInformation(GAEBHtmlReader gaebHtmlReader)
        {
            // Each field is copied only when the element is present and non-blank, so missing data
            // leaves the PartyInformation defaults in place.
            if (BidderInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, BidderInformation.Address);
            }
            if (BidderInformation.ShouldSerializeDPNo() && !string.IsNullOrWhiteSpace(BidderInformation.DPNo))
            {
                PartyInformation.Identifier = BidderInformation.DPNo;
            }
            // The EEA flag is only ever set to true; any other country type leaves the default
            // untouched.
            if (BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }
            if (BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }
            // For a contractor, the accounts payable number is used as the creditor/debtor
            // identifier. The owner reader uses the accounts receivable number instead.
            if (BidderInformation.ShouldSerializeAcctsPayNo() && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }
            // Remarks are read last, after the address and identifiers have been set.
            ReadRemarks(BidderInformation.AddText, gaebHtmlReader);
        }

        private void ReadOwnerInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (OwnerInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, OwnerInformation.Address);
            }
            if (OwnerInformation.ShouldSerializeDPNo() && !string.IsNullOrWhiteSpace(OwnerInformation.DPNo))
            {
                PartyInformation.Identifier = OwnerInformation.DPNo;
            }
            if (OwnerInformation.ShouldSerializeCntryType() && OwnerInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }
            if (OwnerInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(OwnerInformation.CntryName))
            {
                PartyInformation.CountryCode = OwnerInformation.CntryName;
            }
            if (OwnerInformation.ShouldSerializeAcctRecNo() && !string.IsNullOrWhiteSpace(OwnerInformation.AcctRecNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = OwnerInformation.AcctRecNo;
            }
            ReadRemarks(OwnerInformation.AddText, gaebHtmlReader);
        }

        private void ReadSiteInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (SiteInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, SiteInformation.Address);
            }
            // A construction site has no country or account fields; only its address, identifier
            // and remarks are read.
            if (SiteInformation.ShouldSerializeCnstSiteIDNo() && !string.IsNullOrWhiteSpace(SiteInformation.CnstSiteIDNo))
            {
                PartyInformation.Identifier = SiteInformation.CnstSiteIDNo;
            }
            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Every blank address field becomes null rather than an empty string. Name1 to Name4 are
        /// joined with Environment.NewLine, and blank parts are skipped: Name1 "A", Name2 blank and
        /// Name3 "C" give "A" + NewLine + "C".
        /// </summary>
        public static void ReadAdress(PartyInformation partyInformation, tgAddress address)
        {
            if (partyInformation is null)
            {
                throw new ArgumentNullException(nameof(partyInformation));
            }
            if (address is null)
            {
                throw new ArgumentNullException(nameof(address));
            }
            partyInformation.City = string.IsNullOrWhiteSpace(address.City) ? null : address.City;
            partyInformation.Country = string.IsNullOrWhiteSpace(address.Country) ? null : address.Country;
            partyInformation.Street = string.IsNullOrWhiteSpace(address.Street) ? null : address.Street;
            partyInformation.ZipCode = string.IsNullOrWhiteSpace(address.PCode) ? null : address.PCode;
            partyInformation.Email = string.IsNullOrWhiteSpace(address.Email) ? null : address.Email;
            partyInformation.Phone = string.IsNullOrWhiteSpace(address.Phone) ? null : address.Phone;
            partyInformation.ContactPersonName = string.IsNullOrWhiteSpace(address.Contact) ? null : address.Contact;
            partyInformation.Fax = string.IsNullOrWhiteSpace(address.Fax) ? null : address.Fax;
            partyInformation.VatId = string.IsNullOrWhiteSpace(address.VATID) ? null : address.VATID;
            var partyInformationName = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1) +
                                       (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2) +
                                       (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3) +
                                       (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            partyInformation.Name = string.IsNullOrWhiteSpace(partyInformationName) ? null : partyInformationName;
            // The global location number is the first string among Items, trimmed. Items that are
            // not strings are ignored, and a blank result leaves the property unchanged.
            if (address.ShouldSerializeItems())
            {
                var possibleGlno = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(possibleGlno))
                {
                    partyInformation.GlobalLocationNumber = possibleGlno;
                }
            }
            // Bank details are appended to the list after all address fields are set.
            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each additional text is serialized back to XML and parsed by the HTML reader, and only
        /// its plain long text is kept. The texts are concatenated onto Remarks.
        /// </summary>
        private void ReadRemarks(List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var remarks = gaebRemarks
                .Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize()).LongTextAsPlainText)
                .ToList();
            for (int i = 0; i < remarks.Count; i++)
            {
                // The first text is appended without a separator and every later one is preceded
                // by a newline. For example, "a" and "b" become "a" + NewLine + "b".
                PartyInformation.Remarks += i == 0 ? remarks[i] : Environment.NewLine + remarks[i];
            }
        }

        /// <summary>
        /// Creates one BankingInformation per GAEB bank entry. Only the account number, bank label
        /// and routing number are filled from it, and an entry is kept only if at least one of the
        /// checked fields is non-blank.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            // The null-conditional Any check treats a null bank list and an empty one alike:
            // neither adds anything.
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (var bank in address.Bank)
                {
                    var bankingInformation = new BankingInformation
                    {
                        AccountNumber = bank.AcctNo,
                        Name = bank.LblBank,
                        RoutingNumber = bank.BRNo,
                    };
                    if (!string.IsNullOrWhiteSpace(bankingInformation.AccountNumber) ||
                        !string.IsNullOrWhiteSpace(bankingInformation.BIC) ||
                        !string.IsNullOrWhiteSpace(bankingInformation.IBAN) ||
                        !string.IsNullOrWhiteSpace(bankingInformation.Name) ||
                        !string.IsNullOrWhiteSpace(bankingInformation.RoutingNumber))
                    {
                        partyInformation.BankingInformation.Add(bankingInformation);
                    }
                }
            }
        }
    }
}

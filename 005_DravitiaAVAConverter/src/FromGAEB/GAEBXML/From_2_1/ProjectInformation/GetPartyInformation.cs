/*
 * Converts one GAEB XML 2.1 party element into a PartyInformation: a bidder, owner, construction
 * site, requester or notification site. Each constructor takes one kind of element and rejects
 * null, so an instance carries a single source. Get tests the sources in a fixed order and fills a
 * fresh PartyInformation through the reader for that kind and the shared ReadAdress and
 * ReadBankDetails. It then returns the result passed through
 * PartyInformationUtilities.TrimAllProperties. Additional text elements become plain-text remarks
 * through the GAEBHtmlReader handed to Get.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ProjectInformation
{
    public class GetPartyInformation
    {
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

        /// <summary>
        /// Only the source matching the constructor used is non-null; the other four stay null for
        /// the instance's lifetime.
        /// </summary>
        private tgCTR BidderInformation { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }
        /// <summary>
        /// Recreated at the start of every Get call and written by the Read methods, so results
        /// from earlier calls are not reused.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            PartyInformation = new PartyInformation();
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                // The award number is copied only when the schema object marks it present; site,
                // requester and notification sources never set an award identifier.
                if(BidderInformation.ShouldSerializeAwardNo())
                {
                    PartyInformation.AwardIdentifier = BidderInformation.AwardNo;
                }
            }
            else if (OwnerInformation != null)
            {
                ReadOwnerInformation(gaebHtmlReader);
                if(OwnerInformation.ShouldSerializeAwardNo())
                {
                    PartyInformation.AwardIdentifier = OwnerInformation.AwardNo;
                }
            }
            else if (SiteInformation != null)
            {
                ReadSiteInformation(gaebHtmlReader);
            }
            else if(RequesterInformation != null)
            {
                // Requester and notification sites have no address presence check, so a null
                // Address reaches ReadAdress and raises ArgumentNullException. Their identifier is
                // copied even when it is blank.
                ReadAdress(PartyInformation, RequesterInformation.Address);
                PartyInformation.Identifier = RequesterInformation.RequestIDNo;
            }
            else if(NotifSite != null)
            {
                ReadAdress(PartyInformation, NotifSite.Address);
                PartyInformation.Identifier = NotifSite.NotifSiteIDNo;
            }
            else
            {
                throw new ArgumentException();
            }

            // Trimming is applied to the result of every branch, including addresses and remarks.
            return PartyInformationUtilities.TrimAllProperties(PartyInformation);
        }

        /// <summary>
        /// Each field is guarded by its ShouldSerialize flag and, for strings, a non-blank check,
        /// so absent or blank values leave the PartyInformation defaults untouched.
        /// </summary>
        private void ReadBidderInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (BidderInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, BidderInformation.Address);
            }

            if (BidderInformation.ShouldSerializeDPNo() && !string.IsNullOrWhiteSpace(BidderInformation.DPNo))
            {
                PartyInformation.Identifier = BidderInformation.DPNo;
            }

            // Only the EEA country type sets the flag; any other type leaves it at its default.
            if(BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if(BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            if(BidderInformation.ShouldSerializeAcctsPayNo() && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                // The bidder maps its payable account number to CreditorOrDebtorIdentifier, while
                // the owner uses its receivable number for the same property.
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            // AddText is passed without a presence check; an empty list adds no remarks.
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

        /// <summary>
        /// A construction site supplies only its address, identifier and remarks; no country or
        /// account data is read for it.
        /// </summary>
        private void ReadSiteInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (SiteInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, SiteInformation.Address);
            }

            if (SiteInformation.ShouldSerializeCnstSiteIDNo() && !string.IsNullOrWhiteSpace(SiteInformation.CnstSiteIDNo))
            {
                PartyInformation.Identifier = SiteInformation.CnstSiteIDNo;
            }

            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        public static void ReadAdress(PartyInformation partyInformation, tgAddress address)
        {
            if (partyInformation == null)
            {
                throw new ArgumentNullException(nameof(partyInformation));
            }

            if (address == null)
            {
                throw new ArgumentNullException(nameof(address));
            }

            // Blank or whitespace-only strings are normalised to null. Values are not trimmed
            // here; trimming happens only when called through Get.
            partyInformation.City = string.IsNullOrWhiteSpace(address.City) ? null : address.City;
            partyInformation.Country = string.IsNullOrWhiteSpace(address.Country) ? null : address.Country;
            partyInformation.Street = string.IsNullOrWhiteSpace(address.Street) ? null : address.Street;
            partyInformation.ZipCode = string.IsNullOrWhiteSpace(address.PCode) ? null : address.PCode;
            partyInformation.Email = string.IsNullOrWhiteSpace(address.Email) ? null : address.Email;
            partyInformation.Phone = string.IsNullOrWhiteSpace(address.Phone) ? null : address.Phone;
            partyInformation.ContactPersonName = string.IsNullOrWhiteSpace(address.Contact) ? null : address.Contact;
            partyInformation.Fax = string.IsNullOrWhiteSpace(address.Fax) ? null : address.Fax;

            partyInformation.VatId = string.IsNullOrWhiteSpace(address.VATID) ? null : address.VATID;

            // Non-blank name parts are joined with Environment.NewLine. For example, Name1 "A", a
            // blank Name2 and Name3 "C" give "A", a line break and "C". When Name1 is blank but a
            // later part is not, the result begins with a line break.
            string name = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            // All four parts blank gives null rather than an empty string.
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;
            if (address.ShouldSerializeItems())
            {
                // Items may mix types, so only the first string entry is taken, trimmed, as the
                // global location number. Other entries are ignored.
                string globalLocationNumber = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(globalLocationNumber))
                {
                    partyInformation.GlobalLocationNumber = globalLocationNumber;
                }
            }

            // Bank details are read for every address, independent of the presence flags checked
            // above.
            ReadBankDetails(partyInformation, address);
        }

        private void ReadRemarks(List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {

            // Each remark is serialised back to XML and parsed by the HTML reader, keeping only
            // the long text as plain text.
            List<string> remarks = gaebRemarks.Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize(), null).LongTextAsPlainText).ToList();
            for (int i = 0; i < remarks.Count; i++)
            {
                // Appends to the existing Remarks. The first remark is added without a separator,
                // and each later one is preceded by a line break, so "a", "b" and "c" become three
                // lines.
                PartyInformation.Remarks += i == 0 ? remarks[i] : Environment.NewLine + remarks[i];
            }
        }

        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (tgBank givenBank in address.Bank)
                {
                    // Only the account number, bank label and branch number are copied from each
                    // bank element.
                    BankingInformation information = new BankingInformation
                    {
                        AccountNumber = givenBank.AcctNo,
                        Name = givenBank.LblBank,
                        RoutingNumber = givenBank.BRNo
                    };

                    // An entry is kept when at least one field is non-blank; bank elements with
                    // all fields blank are dropped.
                    if (!string.IsNullOrWhiteSpace(information.AccountNumber)
                        || !string.IsNullOrWhiteSpace(information.BIC)
                        || !string.IsNullOrWhiteSpace(information.IBAN)
                        || !string.IsNullOrWhiteSpace(information.Name)
                        || !string.IsNullOrWhiteSpace(information.RoutingNumber))
                    {
                        partyInformation.BankingInformation.Add(information);
                    }
                }
            }
        }
    }
}

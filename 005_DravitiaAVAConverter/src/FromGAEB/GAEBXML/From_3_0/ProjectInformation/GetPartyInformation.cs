/*
 * Turns one party block of a GAEB XML 3.0 award into a PartyInformation; the block is a bidder,
 * owner, construction site, requester or notification site. Each constructor stores one of these
 * sources, and Get picks its branch by checking which one is set. It then fills the address,
 * identifiers, country data and remarks, and returns the result of
 * PartyInformationUtilities.TrimAllProperties. ReadAdress is public and static, so it can fill an
 * address, location number and bank details into any PartyInformation. Get builds a fresh result
 * on every call, so one instance can be read more than once.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ProjectInformation
{
    public class GetPartyInformation
    {
        /// <summary>
        /// Every constructor rejects null, so exactly one source property is non-null for the life
        /// of the instance.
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
        /// Working result shared by Get and the private Read methods; Get replaces it with a new
        /// object before any Read method writes to it.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        /// <summary>
        /// The branches are tested in a fixed order: bidder, owner, site, requester, notification
        /// site. Because only one source can be set, the order never has to decide between two, and
        /// the final throw cannot be reached through these constructors.
        /// </summary>
        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            PartyInformation = new PartyInformation();
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);

                // The award number is copied as is, without the blank check used for the fields in
                // ReadBidderInformation.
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
                // Unlike the bidder, owner and site branches, the address is passed without a
                // ShouldSerializeAddress check, and ReadAdress throws ArgumentNullException when
                // it is null. The identifier is copied without a blank check.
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

            // Trimming happens once here for every branch, so the Read methods store the raw
            // schema values.
            return PartyInformationUtilities.TrimAllProperties(PartyInformation);
        }

        private void ReadBidderInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (BidderInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, BidderInformation.Address);
            }

            // Each optional field is copied only when the schema marks it as present and its text
            // is not blank. A blank DPNo therefore leaves Identifier untouched.
            if (BidderInformation.ShouldSerializeDPNo()
                && !string.IsNullOrWhiteSpace(BidderInformation.DPNo))
            {
                PartyInformation.Identifier = BidderInformation.DPNo;
            }

            // Only the EEA value sets the flag; any other country type leaves
            // IsInEuropeanEconomicArea unset rather than assigning false.
            if (BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            // For a bidder the accounts-payable number is used, whereas the owner branch reads
            // AcctRecNo into the same CreditorOrDebtorIdentifier.
            if (BidderInformation.ShouldSerializeAcctsPayNo()
                && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            ReadRemarks(BidderInformation.AddText, gaebHtmlReader);
        }

        private void ReadOwnerInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (OwnerInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, OwnerInformation.Address);
            }

            if (OwnerInformation.ShouldSerializeDPNo()
                && !string.IsNullOrWhiteSpace(OwnerInformation.DPNo))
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

            if (OwnerInformation.ShouldSerializeAcctRecNo()
                && !string.IsNullOrWhiteSpace(OwnerInformation.AcctRecNo))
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

            if (SiteInformation.ShouldSerializeCnstSiteIDNo()
                && !string.IsNullOrWhiteSpace(SiteInformation.CnstSiteIDNo))
            {
                PartyInformation.Identifier = SiteInformation.CnstSiteIDNo;
            }

            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Both arguments are required and throw ArgumentNullException when null.
        /// </summary>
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

            // Blank or whitespace-only values are stored as null. Every field is assigned, so
            // calling this twice on the same party overwrites earlier values, even with null.
            partyInformation.City = string.IsNullOrWhiteSpace(address.City) ? null : address.City;
            partyInformation.Country = string.IsNullOrWhiteSpace(address.Country) ? null : address.Country;
            partyInformation.Street = string.IsNullOrWhiteSpace(address.Street) ? null : address.Street;
            partyInformation.ZipCode = string.IsNullOrWhiteSpace(address.PCode) ? null : address.PCode;
            partyInformation.Email = string.IsNullOrWhiteSpace(address.Email) ? null : address.Email;
            partyInformation.Phone = string.IsNullOrWhiteSpace(address.Phone) ? null : address.Phone;
            partyInformation.ContactPersonName = string.IsNullOrWhiteSpace(address.Contact) ? null : address.Contact;
            partyInformation.Fax = string.IsNullOrWhiteSpace(address.Fax) ? null : address.Fax;
            partyInformation.VatId = string.IsNullOrWhiteSpace(address.VATID) ? null : address.VATID;

            // Non-blank name lines are joined with Environment.NewLine, and blank ones are skipped
            // without leaving a gap. For example, Name1 "Alpha", a blank Name2 and Name3 "Beta"
            // give "Alpha" + NewLine + "Beta". If Name1 is blank but Name2 is not, the result
            // starts with a line break.
            string combinedName = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                            + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                            + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                            + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);

            partyInformation.Name = string.IsNullOrWhiteSpace(combinedName) ? null : combinedName;

            if (address.ShouldSerializeItems())
            {
                // The first string among Items, trimmed, becomes the global location number. Items
                // that are not strings are ignored, and a blank result leaves the field unchanged.
                string ean = address.Items?.OfType<string>()?.FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(ean))
                {
                    partyInformation.GlobalLocationNumber = ean;
                }
            }

            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each additional text is serialized, passed through the HTML reader, and its plain long
        /// text is appended with Environment.NewLine between entries. For remarks "A" and "B",
        /// Remarks becomes "A" + NewLine + "B". Because it appends with +=, any text already in
        /// Remarks stays in front with no separator before the first remark.
        /// </summary>
        private void ReadRemarks(System.Collections.Generic.List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var remarks = gaebRemarks.Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize(), null).LongTextAsPlainText).ToList();
            for (int i = 0; i < remarks.Count; i++)
            {
                PartyInformation.Remarks += (i == 0 ? remarks[i] : Environment.NewLine + remarks[i]);
            }
        }

        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            // Bank entries are read only when the schema marks the list as present and it has at
            // least one element.
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (var bank in address.Bank)
                {
                    var newBankingInfo = new BankingInformation
                    {
                        AccountNumber = bank.AcctNo,
                        Name = bank.LblBank,
                        RoutingNumber = bank.BRNo,
                    };

                    // An entry is kept when any one of these fields has text. For example, a bank
                    // with only LblBank set is still added, while one whose copied fields are all
                    // blank is dropped.
                    if (!string.IsNullOrWhiteSpace(newBankingInfo.AccountNumber)
                        || !string.IsNullOrWhiteSpace(newBankingInfo.BIC)
                        || !string.IsNullOrWhiteSpace(newBankingInfo.IBAN)
                        || !string.IsNullOrWhiteSpace(newBankingInfo.Name)
                        || !string.IsNullOrWhiteSpace(newBankingInfo.RoutingNumber))
                    {
                        partyInformation.BankingInformation.Add(newBankingInfo);
                    }
                }
            }
        }
    }
}

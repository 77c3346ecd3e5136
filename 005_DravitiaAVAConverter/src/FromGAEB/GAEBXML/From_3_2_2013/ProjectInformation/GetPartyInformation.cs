/*
 * Converts one GAEB XML 3.2 party element (bidder, owner, construction site, supplier, customer,
 * delivery place, requester or notification site) into a PartyInformation. Each constructor
 * accepts one of these element types and rejects null, so an instance carries a single source. Get
 * picks that source, creates a fresh PartyInformation, fills address, identifier, country, account
 * and remark fields through the Read helpers, and returns it after passing it through the shared
 * TrimAllProperties helper. ReadAdress is public and static and fills any given PartyInformation
 * from an address element, bank entries included.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ProjectInformation
{
    public class GetPartyInformation
    {
        /// <summary>
        /// Each constructor stores its argument in the matching private property and throws
        /// ArgumentNullException for null, so Get always finds exactly one non-null source.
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

        public GetPartyInformation(tgSupplierInfo supplierInfo)
        {
            SupplierInfo = supplierInfo ?? throw new ArgumentNullException(nameof(supplierInfo));
        }

        public GetPartyInformation(tgCustomerInfo customerInfo)
        {
            CustomerInfo = customerInfo ?? throw new ArgumentNullException(nameof(customerInfo));
        }

        public GetPartyInformation(tgDeliveryPlaceInfo deliveryPlaceInfo)
        {
            DeliveryPlaceInfo = deliveryPlaceInfo ?? throw new ArgumentNullException(nameof(deliveryPlaceInfo));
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
        /// Of these eight source properties only the one set by the chosen constructor is non-null.
        /// </summary>
        private tgCTR BidderInformation { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }
        private tgDeliveryPlaceInfo DeliveryPlaceInfo { get; }
        private tgCustomerInfo CustomerInfo { get; }
        private tgSupplierInfo SupplierInfo { get; }
        /// <summary>
        /// Working result shared by Get and the private Read helpers; Get replaces it on every
        /// call, so the helpers must only run after that assignment.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        /// <summary>
        /// Sources are checked in a fixed order and the first non-null one is used. Bidder, owner
        /// and site copy their address only when present and also read remarks. The other five pass
        /// their Address straight to ReadAdress, which throws if it is null, and copy their ID
        /// element into Identifier.
        /// </summary>
        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            PartyInformation = new PartyInformation();
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                // The award number is set after the Read helper has run, and only when the element
                // carries one, so an absent AwardNo leaves AwardIdentifier unset.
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
            else if (SupplierInfo != null)
            {
                ReadAdress(PartyInformation, SupplierInfo.Address);
                PartyInformation.Identifier = SupplierInfo.IDNo;
            }
            else if (CustomerInfo != null)
            {
                ReadAdress(PartyInformation, CustomerInfo.Address);
                PartyInformation.Identifier = CustomerInfo.IDNo;
            }
            else if (DeliveryPlaceInfo != null)
            {
                ReadAdress(PartyInformation, DeliveryPlaceInfo.Address);
                PartyInformation.Identifier = DeliveryPlaceInfo.IDNo;
            }
            else if (RequesterInformation != null)
            {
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
            // The filled object is handed to the shared TrimAllProperties helper, and that
            // helper's result is what the caller receives.
            return Shared.PartyInformationUtilities.TrimAllProperties(PartyInformation);
        }

        /// <summary>
        /// A field is copied only when its generated ShouldSerialize check reports it present and,
        /// for strings, when it is not blank, so missing values keep the defaults of the fresh
        /// PartyInformation.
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

            // Only the EEA country type sets the flag; any other type leaves
            // IsInEuropeanEconomicArea at its default rather than setting it to false.
            if (BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            // For a bidder the accounts-payable number becomes the creditor-or-debtor identifier;
            // ReadOwnerInformation fills the same property from the owner's receivable number.
            if (BidderInformation.ShouldSerializeAcctsPayNo() && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            // Read remarks
            ReadRemarks(BidderInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Follows ReadBidderInformation field by field, except that the creditor-or-debtor
        /// identifier comes from AcctRecNo.
        /// </summary>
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

            // Read remarks
            ReadRemarks(OwnerInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Reads only address, site ID and remarks; country, account and award fields are not read
        /// for a construction site.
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

            // Read remarks
            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Unlike the Read helpers, every address field is assigned unconditionally, with blank or
        /// whitespace-only values turned into null. Calling this on an already filled
        /// PartyInformation therefore overwrites earlier values, even with null.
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
            partyInformation.City = string.IsNullOrWhiteSpace(address.City) ? null : address.City;
            partyInformation.Country = string.IsNullOrWhiteSpace(address.Country) ? null : address.Country;
            partyInformation.Street = string.IsNullOrWhiteSpace(address.Street) ? null : address.Street;
            partyInformation.ZipCode = string.IsNullOrWhiteSpace(address.PCode) ? null : address.PCode;
            partyInformation.Email = string.IsNullOrWhiteSpace(address.Email) ? null : address.Email;
            partyInformation.Phone = string.IsNullOrWhiteSpace(address.Phone) ? null : address.Phone;
            partyInformation.ContactPersonName = string.IsNullOrWhiteSpace(address.Contact) ? null : address.Contact;
            partyInformation.Fax = string.IsNullOrWhiteSpace(address.Fax) ? null : address.Fax;
            partyInformation.VatId = string.IsNullOrWhiteSpace(address.VATID) ? null : address.VATID;
            // Joins the non-blank name lines in order with Environment.NewLine. For example, Name1
            // "A", Name2 blank and Name3 "C" give "A" + NewLine + "C". Four blank lines give an
            // empty string, which is stored as null below.
            var combinedName =
                (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            partyInformation.Name = string.IsNullOrWhiteSpace(combinedName) ? null : combinedName;

            // GLN
            if (address.ShouldSerializeItems())
            {
                // Only the first string element of Items is taken as the global location number,
                // trimmed; items of other types are skipped, and a blank result leaves
                // GlobalLocationNumber unchanged.
                var glnAsString = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(glnAsString))
                {
                    partyInformation.GlobalLocationNumber = glnAsString;
                }
            }

            // Bank Details
            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Serializes each additional-text element, runs it through the HTML reader and keeps only
        /// its plain long text. The parts are joined with Environment.NewLine and appended with +=.
        /// With Remarks still null, two texts "a" and "b" give "a" + NewLine + "b".
        /// </summary>
        private void ReadRemarks(List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var individualRemarks = gaebRemarks.Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize(), null).LongTextAsPlainText).ToList();
            for (var i = 0; i < individualRemarks.Count; i++)
            {
                PartyInformation.Remarks += i == 0
                    ? individualRemarks[i]
                    : Environment.NewLine + individualRemarks[i];
            }
        }

        /// <summary>
        /// Appends one BankingInformation per bank entry to the party's existing list, in source
        /// order. Values are copied as given, without trimming or blank-to-null conversion. An
        /// entry is skipped only when all five fields are blank, so an entry holding just an IBAN
        /// is kept.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (var bank in address.Bank)
                {
                    var bankInformation = partyInformation.BankingInformation;
                    var detail = new BankingInformation
                    {
                        AccountNumber = bank.AcctNo,
                        Name = bank.LblBank,
                        RoutingNumber = bank.BRNo,
                        BIC = bank.BIC,
                        IBAN = bank.IBAN
                    };
                    if (!string.IsNullOrWhiteSpace(detail.AccountNumber)
                        || !string.IsNullOrWhiteSpace(detail.BIC)
                        || !string.IsNullOrWhiteSpace(detail.IBAN)
                        || !string.IsNullOrWhiteSpace(detail.Name)
                        || !string.IsNullOrWhiteSpace(detail.RoutingNumber))
                    {
                        bankInformation.Add(detail);
                    }
                }
            }
        }
    }
}

/*
 * Converts a single GAEB XML 3.2 (2014) party record into a PartyInformation. A party can be a
 * bidder, owner, construction site, supplier, customer, delivery place, requester or notification
 * site. Each constructor stores exactly one source object and rejects null. Get creates a fresh
 * PartyInformation and picks the branch for whichever source is set. Bidder, owner and site
 * records go through their Read methods, which fill address, identifiers, country data and remarks
 * into the shared PartyInformation property. The other kinds take only their address and ID.
 * ReadAdress is public and static so other converters can fill any PartyInformation from a
 * tgAddress.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ProjectInformation
{
    public class GetPartyInformation
    {
        private tgDeliveryPlaceInfo DeliveryPlaceInfo { get; }
        private tgCustomerInfo CustomerInfo { get; }
        private tgSupplierInfo SupplierInfo { get; }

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

        private tgCTR BidderInformation { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }
        /// <summary>
        /// Holds the object being filled during one Get call. The Read methods write into it, so
        /// they are valid only after Get has assigned it.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            // Each call starts from a new object, so repeated calls do not carry values over from
            // an earlier result.
            PartyInformation = new PartyInformation();

            // The branches are checked in a fixed order. Because each constructor sets one source,
            // only one branch applies to a given instance.
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                if (BidderInformation.ShouldSerializeAwardNo())
                {
                    // The award number is copied after the Read method runs, without a blank
                    // check.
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
                // These record kinds pass Address to ReadAdress without a ShouldSerializeAddress
                // check, and ReadAdress throws ArgumentNullException when the address is null.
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
                PartyInformation.Identifier = RequesterInformation.RequestIDNo; ;
            }
            else if (NotifSite != null)
            {
                ReadAdress(PartyInformation, NotifSite.Address);
                PartyInformation.Identifier = NotifSite.NotifSiteIDNo; ;
            }

            else
            {
                throw new ArgumentException();
            }

            // The result of TrimAllProperties on the filled object is what the caller receives.
            return PartyInformation.TrimAllProperties();
        }

        private void ReadBidderInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (BidderInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, BidderInformation.Address);
            }

            if (BidderInformation.ShouldSerializeDPNo()
                && !string.IsNullOrWhiteSpace(BidderInformation.DPNo))
            {
                PartyInformation.Identifier = BidderInformation.DPNo;
            }

            // The EEA flag is only ever set to true here. Any other country type leaves the
            // default value in place.
            if (BidderInformation.ShouldSerializeCntryType()
                && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (BidderInformation.ShouldSerializeCntryName()
                && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            // Bidders use the accounts-payable number as the creditor or debtor identifier, while
            // owners use the accounts-receivable number.
            if (BidderInformation.ShouldSerializeAcctsPayNo()
                && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            // Additional texts are converted to plain text and appended to Remarks.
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

            if (OwnerInformation.ShouldSerializeCntryType()
                && OwnerInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (OwnerInformation.ShouldSerializeCntryName()
                && !string.IsNullOrWhiteSpace(OwnerInformation.CntryName))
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
        /// Copies every address field, turning whitespace-only values into null, then adds the GLN
        /// and bank details. Both arguments must be non-null.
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
            // Non-blank name lines are joined with newlines and blank ones are skipped. For
            // example, Name1 "A", a blank Name2 and Name3 "C" give "A" + NewLine + "C".
            var name = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;
            

            if (address.ShouldSerializeItems())
            {
                // The global location number is the first string found in Items, trimmed; any
                // non-string items are ignored.
                var globalLocationNumber = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(globalLocationNumber))
                {
                    partyInformation.GlobalLocationNumber = globalLocationNumber;
                }
            }

            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each additional text is serialized back to XML and parsed by the HTML reader, and only
        /// its plain long text is kept. Remarks are appended with +=, so with texts "x" and "y"
        /// Remarks goes from null to "x", then to "x" + NewLine + "y".
        /// </summary>
        private void ReadRemarks(System.Collections.Generic.List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var contractRemarks = gaebRemarks
                .Select(remark =>
                {
                    return gaebHtmlReader.DeserializeDescription(remark.Serialize()).LongTextAsPlainText;
                })
                .ToList();
            for (int i = 0; i < contractRemarks.Count; i++)
            {
                PartyInformation.Remarks += i == 0
                    ? contractRemarks[i]
                    : Environment.NewLine + contractRemarks[i];
            }
        }

        /// <summary>
        /// Adds one BankingInformation for each bank entry that has at least one non-blank field.
        /// Entries with all five fields blank are dropped.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank()
                && address.Bank?.Any() == true)
            {
                foreach (var gaebBankingInformation in address.Bank)
                {
                    var bankingInformation = new BankingInformation
                    {
                        AccountNumber = gaebBankingInformation.AcctNo,
                        Name = gaebBankingInformation.LblBank,
                        RoutingNumber = gaebBankingInformation.BRNo,
                        BIC = gaebBankingInformation.BIC,
                        IBAN = gaebBankingInformation.IBAN,
                    };

                    if (!string.IsNullOrWhiteSpace(bankingInformation.AccountNumber)
                        || !string.IsNullOrWhiteSpace(bankingInformation.BIC)
                        || !string.IsNullOrWhiteSpace(bankingInformation.IBAN)
                        || !string.IsNullOrWhiteSpace(bankingInformation.Name)
                        || !string.IsNullOrWhiteSpace(bankingInformation.RoutingNumber))
                    {
                        partyInformation.BankingInformation.Add(bankingInformation);
                    }
                }

            }
        }

    }
}

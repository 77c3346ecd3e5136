/*
 * Converts one party element of a GAEB 3.2.3 file (bidder, owner, construction site, supplier,
 * customer, delivery place, requester or notification site) into a PartyInformation object. Each
 * constructor sets exactly one of the get-only source properties, so an instance describes a
 * single party, and Get runs the branch for whichever property is non-null. Bidder, owner and site
 * have their own readers, which copy optional fields only when their ShouldSerialize flag is set
 * and turn additional texts into plain-text remarks through the GAEBHtmlReader. The other party
 * kinds copy only the address and one identifier. The static ReadAdress is shared by every branch
 * and calls ReadBankDetails. Results are built in the PartyInformation property, which Get
 * recreates on each call.
 */
using Dravitia.AVA.Converter.Shared;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Linq;
using System.Text;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation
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

        private Contents.PartyInformation PartyInformation { get; set; }

        public Contents.PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            // Recreated on every call, so calling Get twice does not mix results. The private
            // readers write into this property, so it must be assigned before any of them run.
            PartyInformation = new Contents.PartyInformation();
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);

                // AwardNo is copied only when the serializer flag marks it as present;
                // ReadBidderInformation does not touch AwardIdentifier, so the two steps do not
                // overwrite each other.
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
                // The address is passed without a presence check, and ReadAdress throws
                // ArgumentNullException on a null address, so these four party kinds need an
                // Address element. The identifier is copied as is, even when blank, unlike the
                // bidder, owner and site readers.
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

            return PartyInformation.TrimAllProperties();
        }

        /// <summary>
        /// Each optional value is copied only when its ShouldSerialize flag is set and, for
        /// strings, it is not blank. Missing values leave the defaults of the freshly created
        /// PartyInformation in place.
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

            // Only the EEA country type sets the flag. Any other country type leaves
            // IsInEuropeanEconomicArea at its default.
            if (BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            // For a bidder the accounts payable number becomes the creditor or debtor identifier.
            // ReadOwnerInformation uses the accounts receivable number instead.
            if (BidderInformation.ShouldSerializeAcctsPayNo() && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            // Remarks are read last and appended to whatever Remarks already holds.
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
        /// A site carries no country, EEA or account fields. Only the address, the site ID and the
        /// remarks are read.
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

        /// <summary>
        /// Public and static so it can fill any PartyInformation, not just the instance's own.
        /// Blank strings are stored as null, so an empty element and a missing element give the
        /// same result. Both arguments are required.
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
            // Name1 to Name4 are joined with Environment.NewLine, and blank lines are skipped. For
            // example, Name1 "A", blank Name2 and Name3 "B" give "A" + NewLine + "B". If Name1 is
            // blank but Name2 is "X", the result is NewLine + "X", which is not whitespace-only
            // and is therefore kept.
            var name = new StringBuilder()
                .Append(string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                .Append(string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                .Append(string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                .Append(string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4)
                .ToString();
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;
            if (address.ShouldSerializeItems())
            {
                // Only the first string among Items is used, trimmed, as the global location
                // number. Non-string items are ignored, and a blank value leaves
                // GlobalLocationNumber unchanged.
                var globalLocationNumberString = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(globalLocationNumberString))
                {
                    partyInformation.GlobalLocationNumber = globalLocationNumberString;
                }
            }

            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each additional text is serialized back to XML and parsed by the GAEBHtmlReader, and
        /// only its long text as plain text is kept. The remarks are joined with
        /// Environment.NewLine and appended with +=. For example, remarks "a" and "b" on a fresh
        /// object give "a" + NewLine + "b", because a null string plus "a" yields "a" in C#.
        /// </summary>
        private void ReadRemarks(System.Collections.Generic.List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var remarks = gaebRemarks.Select(
                remark => gaebHtmlReader.DeserializeDescription(remark.Serialize()).LongTextAsPlainText)
                .ToList();
            for (var i = 0; i < remarks.Count; i++)
            {
                PartyInformation.Remarks += i == 0 ? remarks[i] : Environment.NewLine + remarks[i];
            }
        }

        /// <summary>
        /// Every bank entry becomes a BankingInformation with its values copied untrimmed. Entries
        /// whose five fields are all blank are dropped, so an empty Bank element adds nothing.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (var bankingInformation in address.Bank)
                {
                    var bankDetail = new BankingInformation
                    {
                        AccountNumber = bankingInformation.AcctNo,
                        Name = bankingInformation.LblBank,
                        RoutingNumber = bankingInformation.BRNo,
                        BIC = bankingInformation.BIC,
                        IBAN = bankingInformation.IBAN
                    };

                    if (!string.IsNullOrWhiteSpace(bankDetail.AccountNumber)
                        || !string.IsNullOrWhiteSpace(bankDetail.BIC)
                        || !string.IsNullOrWhiteSpace(bankDetail.IBAN)
                        || !string.IsNullOrWhiteSpace(bankDetail.Name)
                        || !string.IsNullOrWhiteSpace(bankDetail.RoutingNumber))
                    {
                        partyInformation.BankingInformation.Add(bankDetail);
                    }
                }
            }
        }
    }
}

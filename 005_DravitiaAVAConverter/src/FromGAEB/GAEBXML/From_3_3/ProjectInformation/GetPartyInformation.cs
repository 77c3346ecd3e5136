/*
 * Converts one party record from a GAEB XML 3.3 document into a PartyInformation. The record can
 * be a bidder, owner, construction site, supplier, customer, delivery place, requester or
 * notification site. Each constructor stores its single non-null source in the matching property.
 * Get then creates a fresh PartyInformation, fills it from whichever source is set, and returns it
 * after PartyInformationUtilities.TrimAllProperties. The static ReadAdress handles address text,
 * the joined name lines, the location number and bank details for every kind of record. The
 * bidder, owner and site readers also turn their AddText remarks into plain text through the
 * GAEBHtmlReader.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;
using tgAddress = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgAddress;
using tgCntryType = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgCntryType;
using tgCnstSite = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgCnstSite;
using tgCTR = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgCTR;
using tgCustomerInfo = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgCustomerInfo;
using tgDeliveryPlaceInfo = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgDeliveryPlaceInfo;
using tgNotifSite = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgNotifSite;
using tgOWN = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgOWN;
using tgRequester = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgRequester;
using tgSupplierInfo = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgSupplierInfo;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ProjectInformation
{
    public class GetPartyInformation
    {
        #region constructors

        /// <summary>
        /// Each constructor sets exactly one of the eight source properties and leaves the other
        /// seven null, so one instance represents one party kind. A null argument throws
        /// ArgumentNullException.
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

        #endregion constructors

        #region properties

        /// <summary>
        /// At most one of these eight properties is non-null per instance, chosen by the
        /// constructor that was called.
        /// </summary>
        private tgCTR BidderInformation { get; }
        private tgDeliveryPlaceInfo DeliveryPlaceInfo { get; }
        private tgCustomerInfo CustomerInfo { get; }
        private tgSupplierInfo SupplierInfo { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }

        /// <summary>
        /// Holds the result being built. Get replaces it with a new object on every call, so
        /// calling Get twice does not append remarks or bank entries to the previous result.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        #endregion properties

        #region methods

        /// <summary>
        /// Get tests the sources in a fixed order and takes the first non-null one. Because a
        /// constructor sets only one source, that order never decides between two sources. The
        /// GAEBHtmlReader is used only by the bidder, owner and site branches, which read remarks.
        /// </summary>
        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            this.PartyInformation = new PartyInformation();

            if (BidderInformation != null)
            {
                // Bidder details
                ReadBidderInformation(gaebHtmlReader);

                // The award number is copied only for bidder and owner records, and only when the
                // schema reports it as present.
                if (BidderInformation.ShouldSerializeAwardNo())
                {
                    PartyInformation.AwardIdentifier = BidderInformation.AwardNo;
                }
            }
            else if (OwnerInformation != null)
            {
                // Owner details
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
                // These five kinds call ReadAdress without a ShouldSerializeAddress check, so a
                // null Address throws ArgumentNullException from ReadAdress. Their identifier is
                // copied without the blank check that the bidder, owner and site readers apply.
                ReadAdress(this.PartyInformation, SupplierInfo.Address);
                PartyInformation.Identifier = SupplierInfo.IDNo;
            }
            else if (CustomerInfo != null)
            {
                ReadAdress(this.PartyInformation, CustomerInfo.Address);
                PartyInformation.Identifier = CustomerInfo.IDNo;
            }
            else if (DeliveryPlaceInfo != null)
            {
                ReadAdress(this.PartyInformation, DeliveryPlaceInfo.Address);
                PartyInformation.Identifier = DeliveryPlaceInfo.IDNo;
            }
            else if (RequesterInformation != null)
            {
                ReadAdress(this.PartyInformation, RequesterInformation.Address);
                PartyInformation.Identifier = RequesterInformation.RequestIDNo;
            }
            else if (NotifSite != null)
            {
                ReadAdress(this.PartyInformation, NotifSite.Address);
                PartyInformation.Identifier = NotifSite.NotifSiteIDNo;
            }
            else
            {
                throw new ArgumentException();
            }

            return PartyInformationUtilities.TrimAllProperties(this.PartyInformation);
        }

        /// <summary>
        /// Every optional field is copied only when its ShouldSerialize method reports it present
        /// and its text is not blank, so absent values keep the PartyInformation defaults. The EEA
        /// flag is only ever set to true, never to false. The accounts payable number becomes
        /// CreditorOrDebtorIdentifier. Remarks are appended last.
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

            if (BidderInformation.ShouldSerializeCntryType() && BidderInformation.CntryType == tgCntryType.EEA)
            {
                PartyInformation.IsInEuropeanEconomicArea = true;
            }

            if (BidderInformation.ShouldSerializeCntryName() && !string.IsNullOrWhiteSpace(BidderInformation.CntryName))
            {
                PartyInformation.CountryCode = BidderInformation.CntryName;
            }

            if (BidderInformation.ShouldSerializeAcctsPayNo() && !string.IsNullOrWhiteSpace(BidderInformation.AcctsPayNo))
            {
                PartyInformation.CreditorOrDebtorIdentifier = BidderInformation.AcctsPayNo;
            }

            ReadRemarks(BidderInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Follows the same steps as ReadBidderInformation, except that CreditorOrDebtorIdentifier
        /// comes from AcctRecNo instead of AcctsPayNo.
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

            ReadRemarks(OwnerInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// A construction site carries no country or account fields here, so only the address, the
        /// site identifier and the remarks are read.
        /// </summary>
        private void ReadSiteInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (SiteInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, SiteInformation.Address);
            }

            if (SiteInformation.ShouldSerializeCnstSiteIDNo() &&
                !string.IsNullOrWhiteSpace(SiteInformation.CnstSiteIDNo))
            {
                PartyInformation.Identifier = SiteInformation.CnstSiteIDNo;
            }

            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Writes the address fields onto the given PartyInformation and overwrites any previous
        /// values. Each text field that is null, empty or whitespace becomes null. Other text is
        /// copied unchanged; trimming happens later in Get. Either argument being null throws
        /// ArgumentNullException.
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

            partyInformation.City = string.IsNullOrWhiteSpace(address.City)
                                          ? null
                                          : address.City;
            partyInformation.Country = string.IsNullOrWhiteSpace(address.Country)
                                          ? null
                                          : address.Country;
            partyInformation.Street = string.IsNullOrWhiteSpace(address.Street)
                                          ? null
                                          : address.Street;
            partyInformation.ZipCode = string.IsNullOrWhiteSpace(address.PCode)
                                          ? null
                                          : address.PCode;
            partyInformation.Email = string.IsNullOrWhiteSpace(address.Email)
                                          ? null
                                          : address.Email;
            partyInformation.Phone = string.IsNullOrWhiteSpace(address.Phone)
                                          ? null
                                          : address.Phone;
            partyInformation.ContactPersonName = string.IsNullOrWhiteSpace(address.Contact)
                                          ? null
                                          : address.Contact;
            partyInformation.Fax = string.IsNullOrWhiteSpace(address.Fax)
                                          ? null
                                          : address.Fax;
            partyInformation.VatId = string.IsNullOrWhiteSpace(address.VATID)
                                          ? null
                                          : address.VATID;

            // Non-blank name lines are joined with Environment.NewLine, and blank lines are
            // skipped. For example, Name1 "Alpha", Name2 blank and Name3 "Beta" give "Alpha" +
            // NewLine + "Beta". If Name1 is blank and Name2 is "Beta", the result starts with
            // NewLine.
            var name = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);

            // Name becomes null only when all four name lines are blank.
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;

            if (address.ShouldSerializeItems())
            {
                // Items can hold values of different types. Only the first string among them is
                // taken, trimmed, as the GlobalLocationNumber. If there is no string, or it is
                // blank, the property is left unchanged.
                var addressItem = address.Items?
                    .OfType<string>()
                    .FirstOrDefault()?
                    .Trim();
                if (!string.IsNullOrWhiteSpace(addressItem))
                {
                    partyInformation.GlobalLocationNumber = addressItem;
                }
            }

            // Bank details are appended to partyInformation.BankingInformation after all other
            // address fields are set.
            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each AddText element is serialized back to XML, parsed by the GAEBHtmlReader, and
        /// reduced to its plain long text. The texts are joined with Environment.NewLine and
        /// appended with +=. Remarks starts as null, so the first text simply becomes the value.
        /// For example, two remarks "A" and "B" give "A" + NewLine + "B".
        /// </summary>
        private void ReadRemarks(List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var remarks = gaebRemarks
                .Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize()).LongTextAsPlainText)
                .ToList();

            for (int i = 0; i < remarks.Count; i++)
            {
                PartyInformation.Remarks += i == 0
                    ? remarks[i]
                    : Environment.NewLine + remarks[i];
            }
        }

        /// <summary>
        /// Creates one BankingInformation per Bank entry, copying the five fields unchanged. An
        /// entry is kept if at least one of the five fields is not blank. For example, two entries
        /// where the second has every field blank add one item to the list.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (var bankDetail in address.Bank)
                {
                    var bankingInformation = new BankingInformation
                    {
                        AccountNumber = bankDetail.AcctNo,
                        Name = bankDetail.LblBank,
                        RoutingNumber = bankDetail.BRNo,
                        BIC = bankDetail.BIC,
                        IBAN = bankDetail.IBAN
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

        #endregion methods
    }
}

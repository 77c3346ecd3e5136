/*
 * Turns one GAEB 3.3 party element (bidder, owner, construction site, supplier, customer, delivery
 * place, requester or notification site) into a PartyInformation. Each constructor accepts exactly
 * one of these types and rejects null, so an instance holds a single source, and Get chooses its
 * branch by testing the fields in a fixed order. Get creates a fresh PartyInformation in a shared
 * property. The private Read helpers fill that object in place, and the result goes through
 * PartyInformationUtilities.TrimAllProperties before it is returned. The static ReadAdress copies
 * address, name, global location number and bank data, and it can also be called on its own.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation
{
    public class GetPartyInformation
    {
        /// <summary>
        /// Each constructor sets one source property and leaves the other seven null; Get relies on
        /// this to decide which kind of party it reads.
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

        private tgDeliveryPlaceInfo DeliveryPlaceInfo { get; }

        private tgCTR BidderInformation { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgCustomerInfo CustomerInfo { get; }
        private tgSupplierInfo SupplierInfo { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }
        /// <summary>
        /// Holds the result of the current Get call. It is replaced at the start of every Get, so
        /// the Read helpers must only run after Get has created it, and a second call keeps no
        /// values from the first.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        /// <summary>
        /// The branches are tested from bidder down to notification site, and the first non-null
        /// source decides which fields are read.
        /// </summary>
        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            PartyInformation = new PartyInformation();
            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                // AwardNo is copied only when its ShouldSerialize flag is set. It is copied after
                // ReadBidderInformation, so nothing in that helper can overwrite it.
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
                // For supplier, customer, delivery place, requester and notification site, the
                // address is read without a presence check, so a null Address makes ReadAdress
                // throw ArgumentNullException. The ID number is copied as it is, even when blank.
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

            return PartyInformationUtilities.TrimAllProperties(PartyInformation);
        }

        /// <summary>
        /// Copies only the bidder fields whose ShouldSerialize flag is set and whose text is not
        /// blank, so an absent element leaves the matching PartyInformation property untouched. The
        /// payable-account number becomes CreditorOrDebtorIdentifier; the owner reader uses the
        /// receivable-account number instead.
        /// </summary>
        private void ReadBidderInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (BidderInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, BidderInformation.Address);
            }

            if (BidderInformation.ShouldSerializeDPNo())
            {
                if (!string.IsNullOrWhiteSpace(BidderInformation.DPNo))
                {
                    PartyInformation.Identifier = BidderInformation.DPNo;
                }
            }

            // IsInEuropeanEconomicArea is only ever set to true here; any other country type
            // leaves it at its default.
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

            // Remarks are read last, and ReadRemarks appends to whatever Remarks already holds for
            // this call.
            ReadRemarks(BidderInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Works the same way as ReadBidderInformation, except that CreditorOrDebtorIdentifier
        /// comes from AcctRecNo.
        /// </summary>
        private void ReadOwnerInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (OwnerInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, OwnerInformation.Address);
            }

            if (OwnerInformation.ShouldSerializeDPNo())
            {
                if (!string.IsNullOrWhiteSpace(OwnerInformation.DPNo))
                {
                    PartyInformation.Identifier = OwnerInformation.DPNo;
                }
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
        /// Site data carries no country or account fields, so only the address, the site ID number
        /// and the remarks are read.
        /// </summary>
        private void ReadSiteInformation(GAEBHtmlReader gaebHtmlReader)
        {
            if (SiteInformation.ShouldSerializeAddress())
            {
                ReadAdress(PartyInformation, SiteInformation.Address);
            }

            if (SiteInformation.ShouldSerializeCnstSiteIDNo())
            {
                if (!string.IsNullOrWhiteSpace(SiteInformation.CnstSiteIDNo))
                {
                    PartyInformation.Identifier = SiteInformation.CnstSiteIDNo;
                }
            }

            ReadRemarks(SiteInformation.AddText, gaebHtmlReader);
        }

        /// <summary>
        /// Both arguments are required. Every text field is stored as null when it is blank or
        /// whitespace, so callers see null instead of empty strings.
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

            // Name1 to Name4 are joined with line breaks, and a blank part is dropped together
            // with its separator. For example, Name1 "A", a blank Name2 and Name3 "C" give "A", a
            // line break, then "C". When Name1 is blank, the result starts with a line break
            // before the next non-blank part.
            var name = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                      + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                      + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                      + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            // If all four parts are blank, the joined value is an empty string, which is stored as
            // null.
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;

            if (address.ShouldSerializeItems())
            {
                // The first string entry among Items is taken as the global location number and
                // trimmed. Entries of other types are skipped, and a blank or missing value leaves
                // the field unchanged.
                var globalLocationNumber = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(globalLocationNumber))
                {
                    partyInformation.GlobalLocationNumber = globalLocationNumber;
                }
            }

            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Each additional text is serialized back to XML, parsed by the HTML reader and reduced to
        /// its plain long text. The texts are then appended to Remarks, with a line break between
        /// them and none before the first. For texts A, B and C, the appended value is A, a line
        /// break, B, a line break, C.
        /// </summary>
        private void ReadRemarks(List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            var remarksList = gaebRemarks
                .Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize()).LongTextAsPlainText)
                .ToList();

            for (var i = 0; i < remarksList.Count; i++)
            {
                PartyInformation.Remarks += i == 0 ? remarksList[i] : Environment.NewLine + remarksList[i];
            }
        }

        /// <summary>
        /// Each bank element becomes a BankingInformation. It is kept only if at least one of
        /// account number, BIC, IBAN, bank name or routing number is not blank. Unlike the address
        /// fields, these values are copied without turning blanks into null.
        /// </summary>
        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            if (address.ShouldSerializeBank())
            {
                if (address.Bank?.Any() == true)
                {
                    foreach (var bank in address.Bank)
                    {
                        var bankingInformation = new BankingInformation
                        {
                            AccountNumber = bank.AcctNo,
                            Name = bank.LblBank,
                            RoutingNumber = bank.BRNo,
                            BIC = bank.BIC,
                            IBAN = bank.IBAN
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
}

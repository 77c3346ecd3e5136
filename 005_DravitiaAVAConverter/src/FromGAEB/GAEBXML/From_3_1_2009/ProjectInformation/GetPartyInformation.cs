/*
 * Builds one PartyInformation from exactly one GAEB 2009 party element: contractor, owner,
 * construction site, requester or notification site. Each constructor rejects null and stores only
 * its own element, so Get can tell which one was given by checking which is non-null. Get creates
 * a new result object, fills it through shared helpers for address, bank details and remarks, and
 * passes the finished object through PartyInformationUtilities.TrimAllProperties before returning
 * it. ReadAdress is public and static, so it can also be used without an instance.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Shared;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ProjectInformation
{
    public class GetPartyInformation
    {
        private tgCTR BidderInformation { get; }
        private tgRequester RequesterInformation { get; }
        private tgNotifSite NotifSite { get; }
        private tgOWN OwnerInformation { get; }
        private tgCnstSite SiteInformation { get; }
        /// <summary>
        /// This is the working result that Get and the private Read helpers write into. It stays
        /// null until Get assigns it.
        /// </summary>
        private PartyInformation PartyInformation { get; set; }

        /// <summary>
        /// Each constructor sets one source element and leaves the other four null.
        /// </summary>
        public GetPartyInformation(tgCTR givenBidderInformation)
        {
            if (givenBidderInformation == null)
            {
                throw new ArgumentNullException(nameof(givenBidderInformation));
            }
            BidderInformation = givenBidderInformation;
        }

        public GetPartyInformation(tgOWN givenOwnerInformation)
        {
            if (givenOwnerInformation == null)
            {
                throw new ArgumentNullException(nameof(givenOwnerInformation));
            }
            OwnerInformation = givenOwnerInformation;
        }

        public GetPartyInformation(tgCnstSite givenSiteInformation)
        {
            if (givenSiteInformation == null)
            {
                throw new ArgumentNullException(nameof(givenSiteInformation));
            }
            SiteInformation = givenSiteInformation;
        }

        public GetPartyInformation(tgRequester givenRequesterInformation)
        {
            if (givenRequesterInformation == null)
            {
                throw new ArgumentNullException(nameof(givenRequesterInformation));
            }
            RequesterInformation = givenRequesterInformation;
        }

        public GetPartyInformation(tgNotifSite givenNotifSite)
        {
            if (givenNotifSite == null)
            {
                throw new ArgumentNullException(nameof(givenNotifSite));
            }
            NotifSite = givenNotifSite;
        }

        /// <summary>
        /// Returns a PartyInformation populated based on the given GAEB File
        /// </summary>
        public PartyInformation Get(GAEBHtmlReader gaebHtmlReader)
        {
            // A new object is created on every call. Without it, a second call would append the
            // remarks to the text from the first call, because ReadRemarks adds to Remarks with
            // +=.
            PartyInformation = new PartyInformation();

            if (BidderInformation != null)
            {
                ReadBidderInformation(gaebHtmlReader);
                // Only the contractor and owner branches supply an award number. The site,
                // requester and notification site results keep their default AwardIdentifier.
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
                // Requesters and notification sites contribute only an address and an ID. Here the
                // ID is copied without the blank check that the other branches use.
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
                // This branch is reached only when none of the five source elements is set.
                throw new ArgumentException();
            }

            return PartyInformationUtilities.TrimAllProperties(PartyInformation);
        }

        /// <summary>
        /// Each field is copied only if its element is present and not blank, so missing data keeps
        /// the default. IsInEuropeanEconomicArea is only ever set to true, never to false.
        /// CntryName goes into CountryCode, separate from the address Country.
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
        /// Works the same way as the contractor branch. The one difference is that the creditor or
        /// debtor identifier comes from AcctRecNo instead of AcctsPayNo.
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
        /// A construction site has no country or account fields; it supplies only an address, an ID
        /// and remarks.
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
        /// Throws ArgumentNullException if either argument is null. Blank or whitespace-only values
        /// are stored as null, and they overwrite any earlier value.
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

            // Name
            string name = (string.IsNullOrWhiteSpace(address.Name1) ? string.Empty : address.Name1)
                                + (string.IsNullOrWhiteSpace(address.Name2) ? string.Empty : Environment.NewLine + address.Name2)
                                + (string.IsNullOrWhiteSpace(address.Name3) ? string.Empty : Environment.NewLine + address.Name3)
                                + (string.IsNullOrWhiteSpace(address.Name4) ? string.Empty : Environment.NewLine + address.Name4);
            // Blank name lines are skipped, and the lines that remain are joined with
            // Environment.NewLine. Example: Name1 "Alpha", Name2 blank, Name3 "Beta" gives "Alpha"
            // + NewLine + "Beta". If Name1 is blank and Name2 is "X", the result starts with a
            // NewLine.
            partyInformation.Name = string.IsNullOrWhiteSpace(name) ? null : name;

            // GLN - Global Location Number
            if (address.ShouldSerializeItems())
            {
                // Items may hold objects of several types. Only the first string entry is used,
                // after trimming; entries of other types are ignored.
                string glnNumber = address.Items?.OfType<string>().FirstOrDefault()?.Trim();
                if (!string.IsNullOrWhiteSpace(glnNumber))
                {
                    partyInformation.GlobalLocationNumber = glnNumber;
                }
            }

            // Bank entries are added to the existing BankingInformation collection; nothing
            // already in it is removed.
            ReadBankDetails(partyInformation, address);
        }

        /// <summary>
        /// Reads Remarks and puts the results into the specified PartyInformation
        /// </summary>
        /// <param name="gaebRemarks">List of gaeb remarks to evaluate</param>
        /// <param name="gaebHtmlReader">Description reader to process descriptions</param>
        private void ReadRemarks(System.Collections.Generic.List<tgAddText> gaebRemarks, GAEBHtmlReader gaebHtmlReader)
        {
            // Each remark is serialized and read back through the HTML reader, and only the plain
            // text of its long text is kept. Enumerable.Select throws if gaebRemarks is null; an
            // empty list leaves Remarks unchanged.
            var deserializedDescriptions = gaebRemarks.Select(remark => gaebHtmlReader.DeserializeDescription(remark.Serialize(), null).LongTextAsPlainText)
                                                      .ToList();
            for (var i = 0; i < deserializedDescriptions.Count; i++)
            {
                // The texts are joined with Environment.NewLine, so remarks "A", "B" and "C" add
                // "A" + NewLine + "B" + NewLine + "C". When Remarks starts as null, string
                // concatenation treats the null as an empty string.
                PartyInformation.Remarks += i == 0 ? deserializedDescriptions[i] : Environment.NewLine + deserializedDescriptions[i];
            }
        }

        private static void ReadBankDetails(PartyInformation partyInformation, tgAddress address)
        {
            // The comparison with "== true" handles both a null Bank list and an empty one.
            if (address.ShouldSerializeBank() && address.Bank?.Any() == true)
            {
                foreach (tgBank bankingAccount in address.Bank)
                {
                    var bankingInformation = new BankingInformation()
                    {
                        AccountNumber = bankingAccount.AcctNo,
                        Name = bankingAccount.LblBank,
                        RoutingNumber = bankingAccount.BRNo,
                    };
                    // Only account number, bank name and routing number are filled in from the
                    // GAEB bank entry. An entry whose checked fields are all blank is not added.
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

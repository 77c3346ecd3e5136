using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Plain transfer shape of a party. Its list of banking entries is not copied by the generated
    /// mapper; the conversion code fills it in by hand, so shared entries stay linked.
    /// </summary>
    public class PartyInformationDto
    {
        /// <summary>
        /// Setting the Id is not recommended and only necessary for when importing projects previously exported from Dravitia.AVA.
        /// </summary>
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Identifier { get; set; }
        public string Remarks { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ContactPersonName { get; set; }
        public string AwardIdentifier { get; set; }
        public bool IsInEuropeanEconomicArea { get; set; }
        public string VatId { get; set; }
        public string Fax { get; set; }

        public string CountryCode { get; set; }

        public string CreditorOrDebtorIdentifier { get; set; }

        public string GlobalLocationNumber { get; set; }

        /// <summary>
        /// Using a List&lt;T&gt; for representation here, as we could have multiple banking information items. Using an IEnumerable&lt;T&gt; here could cause all kinds of
        /// problems in the future and using a custom class adds too much overhead without real additional value.
        /// </summary>
        public List<BankingInformationDto> BankingInformation { get; set; }

        /// <summary>
        /// An added property needs no mapper change unless it must be skipped or given special
        /// handling, as the banking list is.
        /// </summary>
        public string RegistrationNumber { get; set; }

        public string TaxId { get; set; }
    }
}

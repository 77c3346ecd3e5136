using Dravitia.AVA.Abstracts;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// Represents a recipient for a tender, which is usually the client
    /// </summary>
    public class PartyInformation : IdElement
    {
        private string _name;
        /// <summary>
        /// Name or company name of the party
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        private string _street;
        /// <summary>
        /// Street of the address of the party
        /// </summary>
        public string Street
        {
            get { return _street; }
            set { SetProperty(ref _street, value); }
        }

        private string _zipCode;
        /// <summary>
        /// Zip code of the parties address
        /// </summary>
        public string ZipCode
        {
            get { return _zipCode; }
            set { SetProperty(ref _zipCode, value); }
        }

        private string _city;
        /// <summary>
        /// City of the parties address
        /// </summary>
        public string City
        {
            get { return _city; }
            set { SetProperty(ref _city, value); }
        }

        private string _country;
        /// <summary>
        /// Country of the party
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { SetProperty(ref _country, value); }
        }

        private string _identifier;
        /// <summary>
        /// An identifier of the party
        /// </summary>
        public string Identifier
        {
            get { return _identifier; }
            set { SetProperty(ref _identifier, value); }
        }

        private string _remarks;
        /// <summary>
        /// Remarks for the party
        /// </summary>
        public string Remarks
        {
            get { return _remarks; }
            set { SetProperty(ref _remarks, value); }
        }

        private string _email;
        /// <summary>
        /// The email address of the party
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { SetProperty(ref _email, value); }
        }

        private string _phone;
        /// <summary>
        /// The landline phone number of the party
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { SetProperty(ref _phone, value); }
        }

        private string _contactPersonName;
        /// <summary>
        /// The name of the contact person working for the party
        /// </summary>
        public string ContactPersonName
        {
            get { return _contactPersonName; }
            set { SetProperty(ref _contactPersonName, value); }
        }

        private string _awardIdentifier;
        /// <summary>
        /// The identifier used to award the contract to this party.
        /// </summary>
        public string AwardIdentifier
        {
            get { return _awardIdentifier; }
            set { SetProperty(ref _awardIdentifier, value); }
        }

        /// <summary>
        /// The collection is get-only and never null. Copies add to it rather than replace it.
        /// </summary>
        public ObservableCollection<BankingInformation> BankingInformation { get; } = new ObservableCollection<BankingInformation>();

        private bool _isInEuropeanEconomicArea;
        public bool IsInEuropeanEconomicArea
        {
            get { return _isInEuropeanEconomicArea; }
            set { SetProperty(ref _isInEuropeanEconomicArea, value); }
        }

        private string _countryCode;
        public string CountryCode
        {
            get { return _countryCode; }
            set { SetProperty(ref _countryCode, value); }
        }

        private string _creditorOrDebtorIdentifier;
        public string CreditorOrDebtorIdentifier
        {
            get { return _creditorOrDebtorIdentifier; }
            set { SetProperty(ref _creditorOrDebtorIdentifier, value); }
        }

        private string _fax;
        public string Fax
        {
            get { return _fax; }
            set { SetProperty(ref _fax, value); }
        }

        private string _vatId;
        public string VatId
        {
            get { return _vatId; }
            set { SetProperty(ref _vatId, value); }
        }

        private string _globalLocationNumber;
        public string GlobalLocationNumber
        {
            get { return _globalLocationNumber; }
            set { SetProperty(ref _globalLocationNumber, value); }
        }

        [Obsolete("This method is obsolete. Please use the overload for the copy method that allows you to specify whether or not to keep the Id of sub elements when copying this element." +
                  " This method will be removed in a future release and a default parameter will be introduced for the suggested alternative. This will not require any code changes but it will break binary" +
                  " compatibility, requiring recompilation of client systems.")]
        public PartyInformation Copy()
        {
            // Passes false for keepId, so neither the copy nor its banking entries are asked to
            // keep their Ids.
            return Copy(false);
        }

        private string _registrationNumber;
        /// <summary>
        /// Corresponds to BT-32, Seller tax registration identifier
        /// </summary>
        public string RegistrationNumber
        {
            get { return _registrationNumber; }
            set { SetProperty(ref _registrationNumber, value); }
        }

        private string _taxId;
        /// <summary>
        /// Corresponds to BT-31, Sellers VAT identifier
        /// </summary>
        public string TaxId
        {
            get { return _taxId; }
            set { SetProperty(ref _taxId, value); }
        }

        /// <summary>
        /// Creates a copy of this entry
        /// </summary>
        /// <param name="keepId">Whether or not to keep the <see cref="IdElement.Id"/>  when copying</param>
        /// <returns>A copy of this entry</returns>
        public PartyInformation Copy(bool keepId)
        {
            // Every scalar property is copied here. BankingInformation has no setter, so it is
            // filled below instead.
            var returnElement = new PartyInformation
            {
                Name = Name,
                Street = Street,
                ZipCode = ZipCode,
                City = City,
                Country = Country,
                Identifier = Identifier,
                Remarks = Remarks,
                Email = Email,
                Phone = Phone,
                ContactPersonName = ContactPersonName,
                AwardIdentifier = AwardIdentifier,
                IsInEuropeanEconomicArea = IsInEuropeanEconomicArea,
                CountryCode = CountryCode,
                CreditorOrDebtorIdentifier = CreditorOrDebtorIdentifier,
                Fax = Fax,
                VatId = VatId,
                GlobalLocationNumber = GlobalLocationNumber,
                RegistrationNumber = RegistrationNumber,
                TaxId = TaxId
            };

            // Null entries are dropped, and each entry gets the same keepId so Id handling matches
            // down the tree.
            foreach (var banking in BankingInformation.Where(bi => bi != null))
            {
                returnElement.BankingInformation.Add(banking.Copy(keepId));
            }

            // The Id is rebuilt from its text form, so the copy holds an equal Guid value. Without
            // keepId the copy keeps whatever Id the new instance already has.
            if (keepId)
            {
                returnElement.Id = new Guid(Id.ToString());
            }

            return returnElement;
        }
    }
}

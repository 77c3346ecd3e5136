/*
 * Holds one set of bank account details as an identified element. Every setter routes through
 * SetProperty, and Copy produces a duplicate of the record.
 */
using Dravitia.AVA.Abstracts;
using System;

namespace Dravitia.AVA.Contents
{
    public class BankingInformation : IdElement
    {
        private string _accountNumber;
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { SetProperty(ref _accountNumber, value, nameof(AccountNumber)); }
        }

        private string _bic;
        public string BIC
        {
            get { return _bic; }
            set { SetProperty(ref _bic, value, nameof(BIC)); }
        }

        private string _iban;
        public string IBAN
        {
            get { return _iban; }
            set { SetProperty(ref _iban, value, nameof(IBAN)); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value, nameof(Name)); }
        }

        private string _routingNumber;
        public string RoutingNumber
        {
            get { return _routingNumber; }
            set { SetProperty(ref _routingNumber, value, nameof(RoutingNumber)); }
        }

        /// <summary>
        /// Builds a fresh instance and assigns all five text values through their setters. The Id
        /// is carried over only when keepId is true; otherwise the copy keeps whatever Id a new
        /// instance starts with.
        /// </summary>
        public BankingInformation Copy(bool keepId)
        {
            var copy = new BankingInformation
            {
                AccountNumber = AccountNumber,
                BIC = BIC,
                IBAN = IBAN,
                Name = Name,
                RoutingNumber = RoutingNumber,
            };

            if (keepId)
            {
                // The Id is rebuilt by parsing its string form into a new Guid.
                copy.Id = new Guid(Id.ToString());
            }

            return copy;
        }
    }
}

/*
 * Models the control record that carries customer data: an identifier, three address lines,
 * street, country, zip code and city at positions 1 through 8, after the fixed record type. Each
 * of these is a string whose setter raises its matching ShouldSerialize flag, so the record can
 * tell a blank field that someone set from one left alone.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class ControlRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ControlRecord;

        /// <summary>
        /// At most ten characters; a longer identifier exceeds the declared width.
        /// </summary>
        [DatanormStringValue(Order = 1, MaxLength = 10)]
        public string CustomerIdentifier
        {
            get => _customerIdentifier;
            set
            {
                _customerIdentifier = value;
                ShouldSerializeCustomerIdentifier = true;
            }
        }

        public bool ShouldSerializeCustomerIdentifier { get; set; }
        private string _customerIdentifier;

        /// <summary>
        /// The three address lines share a 30-character width, as do street and city; a
        /// 45-character line fits into none of them.
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 30)]
        public string CustomerAddress01
        {
            get => _CustomerAddress01;
            set
            {
                _CustomerAddress01 = value;
                ShouldSerializeCustomerAddress01 = true;
            }
        }

        public bool ShouldSerializeCustomerAddress01 { get; set; }
        private string _CustomerAddress01;

        [DatanormStringValue(Order = 3, MaxLength = 30)]
        public string CustomerAddress02
        {
            get => _CustomerAddress02;
            set
            {
                _CustomerAddress02 = value;
                ShouldSerializeCustomerAddress02 = true;
            }
        }

        public bool ShouldSerializeCustomerAddress02 { get; set; }
        private string _CustomerAddress02;

        [DatanormStringValue(Order = 4, MaxLength = 30)]
        public string CustomerAddress03
        {
            get => _CustomerAddress03;
            set
            {
                _CustomerAddress03 = value;
                ShouldSerializeCustomerAddress03 = true;
            }
        }

        public bool ShouldSerializeCustomerAddress03 { get; set; }
        private string _CustomerAddress03;

        [DatanormStringValue(Order = 5, MaxLength = 30)]
        public string CustomerStreet
        {
            get => _CustomerStreet;
            set
            {
                _CustomerStreet = value;
                ShouldSerializeCustomerStreet = true;
            }
        }

        public bool ShouldSerializeCustomerStreet { get; set; }
        private string _CustomerStreet;

        /// <summary>
        /// Three characters: a code such as DE fits, a spelled-out name such as Germany does not.
        /// </summary>
        [DatanormStringValue(Order = 6, MaxLength = 3)]
        public string CustomerCountry
        {
            get => _CustomerCountry;
            set
            {
                _CustomerCountry = value;
                ShouldSerializeCustomerCountry = true;
            }
        }

        public bool ShouldSerializeCustomerCountry { get; set; }
        private string _CustomerCountry;

        /// <summary>
        /// Kept as text rather than int, so zip codes with leading zeros or letters keep their
        /// form; up to nine characters.
        /// </summary>
        [DatanormStringValue(Order = 7, MaxLength = 9)]
        public string CustomerZipCode
        {
            get => _CustomerZipCode;
            set
            {
                _CustomerZipCode = value;
                ShouldSerializeCustomerZipCode = true;
            }
        }

        public bool ShouldSerializeCustomerZipCode { get; set; }
        private string _CustomerZipCode;

        [DatanormStringValue(Order = 8, MaxLength = 30)]
        public string CustomerCity
        {
            get => _CustomerCity;
            set
            {
                _CustomerCity = value;
                ShouldSerializeCustomerCity = true;
            }
        }

        /// <summary>
        /// Last flag of the record; City at position 8 is the final field.
        /// </summary>
        public bool ShouldSerializeCustomerCity { get; set; }
        private string _CustomerCity;

    }
}

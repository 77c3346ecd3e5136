using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class HeaderRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.HeaderRecord;

        /// <summary>
        /// Has no setter and no flag, so every header reports the same version text at position 1,
        /// whatever else is set.
        /// </summary>
        [DatanormConstantValue(Order = 1)]
        public string Version => "050";

        [DatanormEnumValue(Order = 2)]
        public DatanormContentType ContentType { get; set; }

        /// <summary>
        /// DateTime defaults to DateTime.MinValue; ShouldSerializeCreationDate, raised by the
        /// setter, is what shows that a date was actually given.
        /// </summary>
        private System.DateTime _creationDate;
        [DatanormDateValue(Order = 3)]
        public System.DateTime CreationDate
        {
            get => _creationDate;
            set { _creationDate = value; ShouldSerializeCreationDate = true; }
        }
        public bool ShouldSerializeCreationDate { get; set; }

        /// <summary>
        /// Three characters leave room for a three-letter currency code such as EUR; the setter
        /// does not check the value.
        /// </summary>
        private string _currency;
        [DatanormStringValue(Order = 4, MaxLength = 3)]
        public string Currency
        {
            get => _currency;
            set { _currency = value; ShouldSerializeCurrency = true; }
        }
        public bool ShouldSerializeCurrency { get; set; }

        private string _Description;
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string Description
        {
            get => _Description;
            set { _Description = value; ShouldSerializeDescription = true; }
        }
        public bool ShouldSerializeDescription { get; set; }

        private string _CopyrightInfo;
        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string CopyrightInfo
        {
            get => _CopyrightInfo;
            set { _CopyrightInfo = value; ShouldSerializeCopyrightInfo = true; }
        }
        public bool ShouldSerializeCopyrightInfo { get; set; }

        /// <summary>
        /// The short name is limited to 13 characters, whereas the three address lines, the street
        /// and the city each allow 30.
        /// </summary>
        private string _CreatorShortName;
        [DatanormStringValue(Order = 7, MaxLength = 13)]
        public string CreatorShortName
        {
            get => _CreatorShortName;
            set { _CreatorShortName = value; ShouldSerializeCreatorShortName = true; }
        }
        public bool ShouldSerializeCreatorShortName { get; set; }

        private string _CreatorAddress01;
        [DatanormStringValue(Order = 8, MaxLength = 30)]
        public string CreatorAddress01
        {
            get => _CreatorAddress01;
            set { _CreatorAddress01 = value; ShouldSerializeCreatorAddress01 = true; }
        }
        public bool ShouldSerializeCreatorAddress01 { get; set; }

        private string _CreatorAddress02;
        [DatanormStringValue(Order = 9, MaxLength = 30)]
        public string CreatorAddress02
        {
            get => _CreatorAddress02;
            set { _CreatorAddress02 = value; ShouldSerializeCreatorAddress02 = true; }
        }
        public bool ShouldSerializeCreatorAddress02 { get; set; }

        private string _CreatorAddress03;
        [DatanormStringValue(Order = 10, MaxLength = 30)]
        public string CreatorAddress03
        {
            get => _CreatorAddress03;
            set { _CreatorAddress03 = value; ShouldSerializeCreatorAddress03 = true; }
        }
        public bool ShouldSerializeCreatorAddress03 { get; set; }

        private string _CreatorStreet;
        [DatanormStringValue(Order = 11, MaxLength = 30)]
        public string CreatorStreet
        {
            get => _CreatorStreet;
            set { _CreatorStreet = value; ShouldSerializeCreatorStreet = true; }
        }
        public bool ShouldSerializeCreatorStreet { get; set; }

        /// <summary>
        /// Country is limited to three characters and the zip code to nine. Neither setter checks
        /// length or format, so the attributes state the only limits.
        /// </summary>
        private string _CreatorCountry;
        [DatanormStringValue(Order = 12, MaxLength = 3)]
        public string CreatorCountry
        {
            get => _CreatorCountry;
            set { _CreatorCountry = value; ShouldSerializeCreatorCountry = true; }
        }
        public bool ShouldSerializeCreatorCountry { get; set; }

        private string _CreatorZipCode;
        [DatanormStringValue(Order = 13, MaxLength = 9)]
        public string CreatorZipCode
        {
            get => _CreatorZipCode;
            set { _CreatorZipCode = value; ShouldSerializeCreatorZipCode = true; }
        }
        public bool ShouldSerializeCreatorZipCode { get; set; }

        /// <summary>
        /// City at position 14 is the last field the header declares.
        /// </summary>
        private string _CreatorCity;
        [DatanormStringValue(Order = 14, MaxLength = 30)]
        public string CreatorCity
        {
            get => _CreatorCity;
            set { _CreatorCity = value; ShouldSerializeCreatorCity = true; }
        }
        public bool ShouldSerializeCreatorCity { get; set; }
    }
}

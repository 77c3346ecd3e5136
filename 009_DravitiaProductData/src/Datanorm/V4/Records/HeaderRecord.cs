/*
 * Defines the file header record at Orders 0 to 7: a single-space constant, a creation date, three
 * descriptions, a fixed "04" version and a currency code. Values assigned through the setters
 * raise matching flags. The constant properties have no setter and no flag.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class HeaderRecord : RecordBase
    {
        private DateTime _creationDate;
        private string _description01;
        private string _description02;
        private string _description03;
        private string _currency;

        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.HeaderRecord;

        /// <summary>
        /// Returns a single space, not the empty string that the other records' Dummy fields
        /// return.
        /// </summary>
        [DatanormConstantValue(Order = 1)]
        public string Dummy
        {
            get { return " "; }
        }

        /// <summary>
        /// Flagged six-digit and reversed-order, options that the surcharge records' date fields
        /// leave unset.
        /// </summary>
        [DatanormDateValue(Order = 2, IsSixDigitDate = true, IsReversedOrder = true)]
        public DateTime CreationDate
        {
            get { return _creationDate; }
            set
            {
                _creationDate = value;
                ShouldSerializeCreationDate = true;
            }
        }
        public bool ShouldSerializeCreationDate { get; set; }

        [DatanormStringValue(Order = 3, MaxLength = 40)]
        public string Description01
        {
            get { return _description01; }
            set
            {
                _description01 = value;
                ShouldSerializeDescription01 = true;
            }
        }
        public bool ShouldSerializeDescription01 { get; set; }

        [DatanormStringValue(Order = 4, MaxLength = 40)]
        public string Description02
        {
            get { return _description02; }
            set
            {
                _description02 = value;
                ShouldSerializeDescription02 = true;
            }
        }
        public bool ShouldSerializeDescription02 { get; set; }

        /// <summary>
        /// Limited to 35 characters, five fewer than the other two descriptions.
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 35)]
        public string Description03
        {
            get { return _description03; }
            set
            {
                _description03 = value;
                ShouldSerializeDescription03 = true;
            }
        }
        public bool ShouldSerializeDescription03 { get; set; }

        /// <summary>
        /// Fixed at "04", matching the V4 namespace; it cannot be changed per instance.
        /// </summary>
        [DatanormConstantValue(Order = 6)]
        public string Version
        {
            get { return "04"; }
        }

        /// <summary>
        /// MaxLength 3 allows a code of up to three characters.
        /// </summary>
        [DatanormStringValue(Order = 7, MaxLength = 3)]
        public string Currency
        {
            get { return _currency; }
            set 
            { 
                _currency = value;
                ShouldSerializeCurrency = true;
            }
        }

        public bool ShouldSerializeCurrency { get; set; }
    }
}

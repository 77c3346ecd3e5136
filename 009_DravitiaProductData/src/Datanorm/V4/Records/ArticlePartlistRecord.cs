/*
 * Describes one line of a Datanorm 4 article partlist as a sequence of attributed fields. The
 * Order values fix the field sequence, with the record type at 0. The string, integer and decimal
 * attributes declare maximum lengths and digit counts for each field. Each non-enum value property
 * has a ShouldSerialize flag that its setter raises. A field therefore counts as present once it
 * is assigned, even with null, an empty string or zero. The enum fields have no such flag.
 */
using System.ComponentModel.DataAnnotations;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// Article item partlist
    /// </summary>
    public class ArticlePartlistRecord : RecordBase
    {
        /// <summary>
        /// Backing fields exist only for the properties whose setters also raise a ShouldSerialize
        /// flag.
        /// </summary>
        private string _setNumber;
        private int _lineNumber;
        private string _matchCode;
        private string _description;
        private string _number;
        private decimal _amount;

        /// <summary>
        /// <see cref="RecordType.ArticlePartlist"/>
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ArticlePartlist;

        /// <summary>
        /// <see cref="TextProcessingFlag"/>
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        /// <summary>
        /// Set number
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string SetNumber
        {
            get { return _setNumber; }
            set
            {
                _setNumber = value;
                // The flag is raised for any assigned value, null included, so it records that the
                // field was set, not that it holds data.
                ShouldSerializeSetNumber = true;
            }
        }

        /// <summary>
        /// Stays false until the setter runs, which distinguishes an unset set number from one
        /// explicitly set to null; the flag is public, so a caller can clear it again.
        /// </summary>
        public bool ShouldSerializeSetNumber { get; set; }

        /// <summary>
        /// Internal infotext position, i.e. partlist detail line number
        /// </summary>
        [DatanormIntegerValue(Order = 3, MaxLength = 2)]
        public int LineNumber
        {
            get { return _lineNumber; }
            set
            {
                _lineNumber = value;
                // Assigning 0 still raises the flag, so a zero line number differs from an unset
                // one.
                ShouldSerializeLineNumber = true;
            }
        }

        public bool ShouldSerializeLineNumber { get; set; }

        /// <summary>
        /// Special article flag, article type flag
        /// </summary>
        [DatanormEnumValue(Order = 4)]
        public SetFlag SetFlag { get; set; }

        /// <summary>
        /// Indexing
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 15)]
        public string MatchCode
        {
            get { return _matchCode; }
            set
            {
                _matchCode = value;
                // Set together with the value, as for every flagged field of this record.
                ShouldSerializeMatchCode = true;
            }
        }

        public bool ShouldSerializeMatchCode { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DatanormStringValue(Order = 6, MaxLength = 28)]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                // Description declares MaxLength 28, shorter than the 40 declared for the article
                // record short texts.
                ShouldSerializeDescription = true;
            }
        }

        public bool ShouldSerializeDescription { get; set; }

        /// <summary>
        /// Dependency flag
        /// </summary>
        [DatanormEnumValue(Order = 7)]
        public CallingFlag CallingFlag { get; set; }

        /// <summary>
        /// Article number
        /// </summary>
        [DatanormStringValue(Order = 8, MaxLength = 15)]
        public string Number
        {
            get { return _number; }
            set
            {
                _number = value;
                // Number is declared with the same 15-character length as the article numbers of
                // the article records.
                ShouldSerializeNumber = true;
            }
        }

        public bool ShouldSerializeNumber { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 4, DigitsAfterComma = 3)]
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                // Declared with four digits before and three after the comma, so a quantity such
                // as 1234.567 fits that shape; 0 still raises the flag.
                ShouldSerializeAmount = true;
            }
        }

        /// <summary>
        /// Last of the flags; like the others it starts false for a new record.
        /// </summary>
        public bool ShouldSerializeAmount { get; set; }
    }
}

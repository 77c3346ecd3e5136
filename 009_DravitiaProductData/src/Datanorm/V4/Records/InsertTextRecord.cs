/*
 * Models an insert text record at Orders 0 to 9: a text number of up to 8 characters, followed by
 * two lines. Each line is a two-digit line number, an empty constant and up to 40 characters of
 * text. Every assignable string and number has a flag that its setter raises; the enum and the
 * constants have none.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class InsertTextRecord : RecordBase
    {
        private string _textNumber;
        private int _lineNumber01;
        private string _longText01;
        private int _lineNumber02;
        private string _longText02;

        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.InsertTextRecord;

        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        [DatanormStringValue(Order = 2, MaxLength = 8)]
        public string TextNumber
        {
            get { return _textNumber; }
            set
            {
                _textNumber = value;
                ShouldSerializeTextNumber = true;
            }
        }
        public bool ShouldSerializeTextNumber { get; set; }

        /// <summary>
        /// Empty placeholder at Order 3, between the text number and the first line number.
        /// </summary>
        [DatanormConstantValue(Order = 3)]
        public string Dummy01
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Two digits allow line numbers 0 to 99; a line number of 0 still counts as set once
        /// assigned.
        /// </summary>
        [DatanormIntegerValue(Order = 4, MaxLength = 2)]
        public int LineNumber01
        {
            get { return _lineNumber01; }
            set
            {
                _lineNumber01 = value;
                ShouldSerializeLineNumber01 = true;
            }
        }
        public bool ShouldSerializeLineNumber01 { get; set; }

        [DatanormConstantValue(Order = 5)]
        public string Dummy02
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string LongText01
        {
            get { return _longText01; }
            set
            {
                _longText01 = value;
                ShouldSerializeLongText01 = true;
            }
        }
        public bool ShouldSerializeLongText01 { get; set; }

        [DatanormIntegerValue(Order = 7, MaxLength = 2)]
        public int LineNumber02
        {
            get { return _lineNumber02; }
            set
            {
                _lineNumber02 = value;
                ShouldSerializeLineNumber02 = true;
            }
        }
        public bool ShouldSerializeLineNumber02 { get; set; }

        [DatanormConstantValue(Order = 8)]
        public string Dummy03
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 9, MaxLength = 40)]
        public string LongText02
        {
            get { return _longText02; }
            set
            {
                _longText02 = value;
                ShouldSerializeLongText02 = true;
            }
        }
        public bool ShouldSerializeLongText02 { get; set; }
    }
}

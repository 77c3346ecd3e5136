/*
 * Holds one text entry: a text number of up to eight characters followed by two pairs, each a
 * two-digit line number and a 40-character text. Empty constant properties at positions 3, 5 and 8
 * occupy slots that carry no data. Every non-constant, non-enum field raises a ShouldSerialize
 * flag on assignment. A record that sets only the first pair therefore leaves LineNumber02 and
 * LongText02 marked unset.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class TextRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.TextRecord;

        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        private string _textNumber;
        [DatanormStringValue(Order = 2, MaxLength = 8)]
        public string TextNumber
        {
            get => _textNumber;
            set
            {
                _textNumber = value;
                ShouldSerializeTextNumber = true;
            }
        }
        public bool ShouldSerializeTextNumber { get; set; } = false;

        /// <summary>
        /// Always empty and read-only; it holds position 3 so the first line number lands at
        /// position 4.
        /// </summary>
        [DatanormConstantValue(Order = 3)]
        public string Dummy01 => string.Empty;

        private int _lineNumber01;
        /// <summary>
        /// Two digits, so line numbers go up to 99. An explicitly assigned 0 still raises the flag.
        /// </summary>
        [DatanormIntegerValue(Order = 4, MaxLength = 2)]
        public int LineNumber01
        {
            get => _lineNumber01;
            set
            {
                _lineNumber01 = value;
                ShouldSerializeLineNumber01 = true;
            }
        }
        public bool ShouldSerializeLineNumber01 { get; set; } = false;

        [DatanormConstantValue(Order = 5)]
        public string Dummy02 => string.Empty;

        private string _longText01;
        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string LongText01
        {
            get => _longText01;
            set
            {
                _longText01 = value;
                ShouldSerializeLongText01 = true;
            }
        }
        public bool ShouldSerializeLongText01 { get; set; } = false;

        /// <summary>
        /// The second pair mirrors the first, with line number, empty slot and text at positions 7,
        /// 8 and 9.
        /// </summary>
        private int _lineNumber02;
        [DatanormIntegerValue(Order = 7, MaxLength = 2)]
        public int LineNumber02
        {
            get => _lineNumber02;
            set
            {
                _lineNumber02 = value;
                ShouldSerializeLineNumber02 = true;
            }
        }
        public bool ShouldSerializeLineNumber02 { get; set; } = false;

        [DatanormConstantValue(Order = 8)]
        public string Dummy03 => string.Empty;

        private string _longText02;
        [DatanormStringValue(Order = 9, MaxLength = 40)]
        public string LongText02
        {
            get => _longText02;
            set
            {
                _longText02 = value;
                ShouldSerializeLongText02 = true;
            }
        }
        public bool ShouldSerializeLongText02 { get; set; } = false;
    }
}

using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Text for article
    /// 
    /// Defines a textblock for an article. The content of the textblock can consist of several records
    /// </summary>
    public class TextRecord : RecordBase
    {
        /// <summary>
        /// Record type
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => Common.Enums.RecordType.TextRecord;

        /// <summary>
        /// Processing flag
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        /// <summary>
        /// This is null until set and has a declared maximum of 15 characters.
        /// </summary>
        private string _textNumber = default;
        /// <summary>
        /// The textblock and its text are uniquely identified by the text number. Similar to article numbering, this is done according to the "unique key per marker" principle
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string TextNumber
        {
            get
            {
                return _textNumber;
            }
            set
            {
                _textNumber = value;
                // The flag is raised on any assignment.
                ShouldSerializeTextNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeTextNumber { get; set; }

        /// <summary>
        /// Text type
        /// </summary>
        [DatanormEnumValue(Order = 3)]
        public TextType TextType { get; set; }

        /// <summary>
        /// This declares 2 digits with left padding, the same as SurchargeRecord.LineNumber.
        /// </summary>
        private int _lineNumber = default;
        /// <summary>
        /// Serial number within text block
        /// </summary>
        [DatanormIntegerValue(Order = 4, MaxLength = 2, IsLeftPadded = true)]
        public int LineNumber
        {
            get
            {
                return _lineNumber;
            }
            set
            {
                _lineNumber = value;
                // The flag is raised on any assignment. The setter checks no range.
                ShouldSerializeLineNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeLineNumber { get; set; }

        /// <summary>
        /// No MaxLength is given. HasDynamicMaxLength leaves the limit to the attribute's handling.
        /// </summary>
        private string _Text = default;
        /// <summary>
        /// Free text for a line of the textblock
        /// </summary>
        [DatanormStringValue(Order = 5, HasDynamicMaxLength = true)]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                // The flag is raised on any assignment, including null or an empty string.
                ShouldSerializeText = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeText { get; set; }
    }
}

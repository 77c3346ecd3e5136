/*
 * Holds the fields shared by the dimension record variants: record type, text flag, article number
 * and two numbered lines, each with an indicator. Orders 5, 6, 9 and 10 are left free here, and
 * subclasses fill them with per-line content. The two lines therefore interleave as number,
 * indicator and content at Orders 3–6 and 7–10.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public abstract class DimensionRecord : RecordBase
    {
        private string _articleNumber;
        private int _lineNumber01;
        private int _lineNumber02;

        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DimensionRecord;

        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get { return _articleNumber; }
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// MaxLength 2 leaves room for line numbers up to 99.
        /// </summary>
        [DatanormIntegerValue(Order = 3, MaxLength = 2)]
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

        /// <summary>
        /// The enum fields carry no serialize flag, unlike the assigned-value fields beside them.
        /// </summary>
        [DatanormEnumValue(Order = 4)]
        public DimensionRecordIndicator DimensionRecordIndicator01 { get; set; }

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

        [DatanormEnumValue(Order = 8)]
        public DimensionRecordIndicator DimensionRecordIndicator02 { get; set; }
    }
}

/*
 * Holds one line of dimension text for an article. Its fields, in position order, are the record
 * type, a processing flag, the article number, a two-digit line number, a subtext indicator, up to
 * 40 characters of text and a text block number. Several records can share an ArticleNumber and
 * differ in LineNumber. Setters of the non-enum fields raise their ShouldSerialize flags.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DimensionRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DimensionRecord;

        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        private string _articleNumber;
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set { _articleNumber = value; ShouldSerializeArticleNumber = true; }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        private int _lineNumber;
        [DatanormIntegerValue(Order = 3, MaxLength = 2, IsLeftPadded = true)]
        public int LineNumber
        {
            get => _lineNumber;
            set { _lineNumber = value; ShouldSerializeLineNumber = true; }
        }
        public bool ShouldSerializeLineNumber { get; set; }

        /// <summary>
        /// No flag accompanies this enum, so its default value cannot be told apart from an
        /// explicit assignment.
        /// </summary>
        [DatanormEnumValue(Order = 4)]
        public SubtextIndicator SubtextIndicator { get; set; }

        private string _Text;
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string Text
        {
            get => _Text;
            set { _Text = value; ShouldSerializeText = true; }
        }
        public bool ShouldSerializeText { get; set; }

        private string _TextBlockNumber;
        [DatanormStringValue(Order = 6, MaxLength = 15)]
        public string TextBlockNumber
        {
            get => _TextBlockNumber;
            set { _TextBlockNumber = value; ShouldSerializeTextBlockNumber = true; }
        }
        public bool ShouldSerializeTextBlockNumber { get; set; }
    }
}

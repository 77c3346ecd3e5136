/*
 * Declares the leading fields shared by part-list records: a record type fixed to ArticlePartlist
 * at position 0, a processing flag, a set number and a line number, each with an Order that fixes
 * its place in the record. The class is abstract, so it is only used through a derived class.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public abstract class ArticlePartlistRecordBase : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ArticlePartlist;

        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string SetNumber
        {
            get => _setNumber;
            set
            {
                _setNumber = value;
                ShouldSerializeSetNumber = true;
            }
        }

        public bool ShouldSerializeSetNumber { get; set; }
        private string _setNumber;


        /// <summary>
        /// MaxLength 2 leaves room for 0 through 99, and IsLeftPadded asks for a short value such
        /// as 7 to be padded on the left to that width.
        /// </summary>
        [DatanormIntegerValue(Order = 4, MaxLength = 2, IsLeftPadded = true)]
        public int LineNumber
        {
            get => _lineNumber;
            set
            {
                _lineNumber = value;
                ShouldSerializeLineNumber = true;
            }
        }

        public bool ShouldSerializeLineNumber { get; set; }
        private int _lineNumber;

    }
}

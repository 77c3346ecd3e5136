/*
 * An abstract base for all surcharge records. It fixes the record type at position 0, then holds
 * the text processing flag, a 15-character article number and a two-digit set number. The constant
 * WorkingFlag at position 4 is left to each subclass, which continues its own fields from position
 * 5.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public abstract class SurchargeRecord: RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.SurchargeRecord;

        [DatanormEnumValue(Order = 1)]
        public TextProcessingFlag TextProcessingFlag { get; set; }

        private string _articleNumber;
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }
        public bool ShouldSerializeArticleNumber { get; set; } = false;

        private int _setNumber;
        /// <summary>
        /// Two places wide, with IsLeftPadded set on the attribute, so a one-digit value such as 3
        /// is padded on its left to fill the width.
        /// </summary>
        [DatanormIntegerValue(Order = 3, MaxLength = 2, IsLeftPadded = true)]
        public int SetNumber
        {
            get => _setNumber;
            set
            {
                _setNumber = value;
                ShouldSerializeSetNumber = true;
            }
        }
        public bool ShouldSerializeSetNumber { get; set; } = false;

        /// <summary>
        /// Abstract and getter-only, so its value is decided by which subclass is instantiated,
        /// never by assignment.
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public abstract string WorkingFlag { get; }
    }
}

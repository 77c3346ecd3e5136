using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Abstract surcharge record
    /// </summary>
    public abstract class SurchargeRecord : RecordBase
    {
        /// <summary>
        /// Record type
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => Common.Enums.RecordType.SurchargeRecord;

        /// <summary>
        /// Processing flag
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        /// <summary>
        /// Subclasses inherit this field at Order 2 and the line number at Order 3, so their own
        /// fields start at Order 5 after WorkingFlag.
        /// </summary>
        private string _articleNumber = default;
        /// <summary>
        /// Article number of the article
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get
            {
                return _articleNumber;
            }
            set
            {
                _articleNumber = value;
                // The flag is raised on any assignment, even null.
                ShouldSerializeArticleNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// This declares 2 digits and left padding, so a value such as 1 is meant to fill the full
        /// two-character width.
        /// </summary>
        private int _lineNumber = default;
        /// <summary>
        /// Serial number of the surcharge within an article
        /// </summary>
        [DatanormIntegerValue(Order = 3, MaxLength = 2, IsLeftPadded = true)]
        public int LineNumber
        {
            get
            {
                return _lineNumber;
            }
            set
            {
                _lineNumber = value;
                // The flag is raised on any assignment. Values above 99 are not rejected here.
                ShouldSerializeLineNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeLineNumber { get; set; }

        /// <summary>
        /// Working flag
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public abstract string WorkingFlag { get; }
    }
}

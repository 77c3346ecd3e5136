using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Article factor or set components
    /// L - set lines
    /// </summary>
    public class ArticlePartlistLSetRecord : ArticlePartlistRecordBase
    {
        /// <summary>
        /// The constant "L" sits at order 3, the slot where ArticlePartlist123SetRecord writes its
        /// set flag enum.
        /// </summary>
        [DatanormConstantValue(Order = 3)]
        public string SetFlag => "L";

        private string _matchCode;
        /// <summary>
        /// Search term
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 15)]
        public string MatchCode
        {
            get => _matchCode;
            set
            {
                _matchCode = value;
                ShouldSerializeMatchCode = true;
            }
        }
        public bool ShouldSerializeMatchCode { get; set; }

        /// <summary>
        /// Limited to 40 characters, longer than the other string fields here.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Item number component (the item number of the
        /// component below is empty)
        /// </summary>
        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                ShouldSerializeDescription = true;
            }
        }
        public bool ShouldSerializeDescription { get; set; }

        /// <summary>
        /// True is written as "1" and false as "2". An unassigned false is not marked for output.
        /// </summary>
        private bool _isJoinedAutomatically;
        /// <summary>
        /// 1 = Product is automatically included in project management
        /// 2 = Product must be entered separately within project management
        /// </summary>
        [DatanormBoolValue(Order = 7, TrueValue = "1", FalseValue = "2")]
        public bool IsJoinedAutomatically
        {
            get => _isJoinedAutomatically;
            set
            {
                _isJoinedAutomatically = value;
                ShouldSerializeIsJoinedAutomatically = true;
            }
        }
        public bool ShouldSerializeIsJoinedAutomatically { get; set; }


        /// <summary>
        /// The setter marks the field for output, even when the value is null or empty.
        /// </summary>
        private string _ArticleNumber;
        /// <summary>
        /// Order number of the component
        /// </summary>
        [DatanormStringValue(Order = 8, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _ArticleNumber;
            set
            {
                _ArticleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Declared with 4 integer and 3 fractional digits, the same as the 1, 2, 3 set record's
        /// Amount.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Number of components to be ordered
        /// </summary>
        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 4, DigitsAfterComma = 3)]
        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                ShouldSerializeAmount = true;
            }
        }
        public bool ShouldSerializeAmount { get; set; }
    }
}

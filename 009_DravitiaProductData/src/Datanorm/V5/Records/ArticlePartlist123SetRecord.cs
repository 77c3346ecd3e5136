using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Article factor or set components
    /// 1, 2, 3 - sets
    /// </summary>
    public class ArticlePartlist123SetRecord : ArticlePartlistRecordBase
    {
        /// <summary>
        /// 1 = When the article is ordered, a message asking
        /// whether the user wants to order the set is automatically
        /// displayed
        /// 2 = When the article is ordered, it is automatically
        /// output as a set (e.g. frame, floor tiles, jointing
        /// compound, tiling adhesive)
        /// 3 = When the article is ordered, it is automatically
        /// output as a set. First the components with factor
        /// "3" are output, the main articles, followed by the
        /// components with factor "2"
        /// </summary>
        [DatanormEnumValue(Order = 3)]
        public ArticlePartlistSetFlag ArticlePartlistSetFlag { get; set; }

        /// <summary>
        /// True is written as "3" and false as "1". Any assignment sets the flag, so false appears
        /// as "1" only after it has been assigned.
        /// </summary>
        private bool _callsSetOfHigherTierLevel;

        /// <summary>
        /// Information whether the corresponding set of the respective
        /// component should be called (only applicable if set factor
        /// 3 is used)
        /// </summary>
        [DatanormBoolValue(Order = 5, TrueValue = "3", FalseValue = "1")]
        public bool CallsSetOfHigherTierLevel
        {
            get => _callsSetOfHigherTierLevel;
            set
            {
                _callsSetOfHigherTierLevel = value;
                ShouldSerializeCallsSetOfHigherTierLevel = true;
            }
        }
        public bool ShouldSerializeCallsSetOfHigherTierLevel { get; set; }

        /// <summary>
        /// Limited to 15 characters, the same as the article numbers in the other records.
        /// </summary>
        private string _identifier;
        /// <summary>
        /// Artikel number of the component
        /// </summary>
        [DatanormStringValue(Order = 6, MaxLength = 15)]
        public string Identifier
        {
            get => _identifier;
            set
            {
                _identifier = value;
                ShouldSerializeIdentifier = true;
            }
        }
        public bool ShouldSerializeIdentifier { get; set; }

        /// <summary>
        /// Declared with 4 integer and 3 fractional digits. Assigning 0 still marks it for output.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Number of components to be ordered
        /// </summary>
        [DatanormDecimalValue(Order = 7, DigitsBeforeComma = 4, DigitsAfterComma = 3)]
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

using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// This record contains all service details for all service
    /// record or service positions belonging to a service or
    /// service position.
    /// </summary>
    public class ArbsServiceRecord : ArbaServiceRecord
    {
        /// <summary>
        /// Required: Must be set to "ARBS"
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "ARBS";

        /// <summary>
        /// The identifier of the main service position you are creating a set definition for
        /// </summary>
        private string _setArticleNumber;
        /// <summary>
        /// Follows the inherited fields at orders 3 to 6. Like ArticleNumber, it is limited to 15
        /// characters, and assignment marks it for output.
        /// </summary>
        [DatanormStringValue(Order = 7, MaxLength = 15)]
        public string SetArticleNumber
        {
            get => _setArticleNumber;
            set
            {
                _setArticleNumber = value;
                ShouldSerializeSetArticleNumber = true;
            }
        }
        /// <summary>
        /// Can be cleared by the caller to suppress the field after assignment.
        /// </summary>
        public bool ShouldSerializeSetArticleNumber { get; set; }
    }
}

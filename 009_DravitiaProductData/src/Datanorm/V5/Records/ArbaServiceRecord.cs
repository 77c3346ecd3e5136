using Dravitia.ProductData.Datanorm.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// This record contains the service details for a service
    /// record or service position in the contractor's catalogue.
    /// </summary>
    public class ArbaServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Required: Must be set to "ARBA"
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "ARBA";

        /// <summary>
        /// Ordering Number of the service or service position in the
        /// catalogue form (CF) 1 to 15 alphanumeric characters, not case
        /// sensitive, may not contain the special characters "\",
        /// """ nor leading spaces).
        /// MUST NOT be empty for Datanorm validity!
        /// </summary>
        private string _articleNumber;
        /// <summary>
        /// Any assignment sets ShouldSerializeArticleNumber, null included. The setter never clears
        /// the flag.
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }
        /// <summary>
        /// Publicly settable, so output can be switched off again after a value was assigned.
        /// </summary>
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Flag for the list of line items
        /// </summary>
        [DatanormEnumValue(Order = 4)]
        public Enums.ArbaFlag01 ArbaFlag01 { get; set; }

        /// <summary>
        /// Flag for the list of line items
        /// </summary>
        [DatanormEnumValue(Order = 5)]
        public Enums.ArbaFlag02 ArbaFlag02 { get; set; }


        /// <summary>
        /// Because assignment sets the flag, an explicitly set 0 is distinguishable from a Worktime
        /// that was never set.
        /// </summary>
        private decimal _worktime;
        /// <summary>
        /// Worktime
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 6)]
        public decimal Worktime
        {
            get => _worktime;
            set
            {
                _worktime = value;
                ShouldSerializeWorktime = true;
            }
        }
        public bool ShouldSerializeWorktime { get; set; }
    }
}

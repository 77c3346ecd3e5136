using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Validity date for the whole data set
    /// </summary>
    public class ValidityDateServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "TERMIN-1";

        /// <summary>
        /// IsReversedOrder is set here but not on PriceRecord.PriceModifiedDate, so the two dates
        /// are declared differently.
        /// </summary>
        private DateTime _validityDate = default;
        /// <summary>
        /// Price validity date for the new prices of the transferred articles
        /// </summary>
        [DatanormDateValue(Order = 3, IsReversedOrder = true)]
        public DateTime ValidityDate
        {
            get
            {
                return _validityDate;
            }
            set
            {
                _validityDate = value;
                // The default DateTime.MinValue is flagged if it is assigned explicitly.
                ShouldSerializeValidityDate = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeValidityDate { get; set; }
    }
}

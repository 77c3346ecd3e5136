/*
 * A service record with indicator "TERMIN-1" whose only data is a validity date at position 3.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class ValidityDateServiceRecord : ServiceRecord
    {
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "TERMIN-1";

        private DateTime _validityDate;
        /// <summary>
        /// The date attribute sets IsReversedOrder. An unassigned DateTime default is told apart
        /// from a real date only by ShouldSerializeValidityDate.
        /// </summary>
        [DatanormDateValue(Order = 3, IsReversedOrder = true)]
        public DateTime ValidityDate
        {
            get => _validityDate;
            set
            {
                _validityDate = value;
                ShouldSerializeValidityDate = true;
            }
        }
        public bool ShouldSerializeValidityDate { get; set; } = false;
    }
}

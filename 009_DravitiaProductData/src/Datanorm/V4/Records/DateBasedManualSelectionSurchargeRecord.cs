/*
 * Extends the manual-selection surcharge layout with a validity date range at Order 9 and 10,
 * right after the base type's last field at Order 8.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class DateBasedManualSelectionSurchargeRecord : ManualSelectionSurchargeRecord
    {
        private DateTime _dateFrom;
        private DateTime _dateTo;

        [DatanormDateValue(Order = 9)]
        public DateTime DateFrom
        {
            get { return _dateFrom; }
            set
            {
                _dateFrom = value;
                ShouldSerializeDateFrom = true;
            }
        }
        /// <summary>
        /// Stays false until DateFrom is assigned, which separates an unset date from DateTime's
        /// default value.
        /// </summary>
        public bool ShouldSerializeDateFrom { get; set; }

        [DatanormDateValue(Order = 10)]
        public DateTime DateTo
        {
            get { return _dateTo; }
            set
            {
                _dateTo = value;
                ShouldSerializeDateTo = true;
            }
        }
        public bool ShouldSerializeDateTo { get; set; }
    }
}

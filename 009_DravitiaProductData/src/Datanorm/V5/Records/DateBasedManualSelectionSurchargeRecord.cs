/*
 * Extends the manual-selection surcharge record with a validity window given by two dates at
 * positions 14 and 15, each with a flag that its setter switches on.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DateBasedManualSelectionSurchargeRecord : ManualSelectionSurchargeRecord
    {
        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so ShouldSerializeDateFrom, not the value, shows
        /// whether a start date was supplied.
        /// </summary>
        private System.DateTime _dateFrom;
        [DatanormDateValue(Order = 14)]
        public System.DateTime DateFrom
        {
            get => _dateFrom;
            set { _dateFrom = value; ShouldSerializeDateFrom = true; }
        }
        public bool ShouldSerializeDateFrom { get; set; }

        private System.DateTime _DateTo;
        [DatanormDateValue(Order = 15)]
        public System.DateTime DateTo
        {
            get => _DateTo;
            set { _DateTo = value; ShouldSerializeDateTo = true; }
        }
        public bool ShouldSerializeDateTo { get; set; }
    }
}

/*
 * Adds a validity date range at Order 9 and 10 to the scaled-prices surcharge layout, with the
 * same assign-then-flag setters as the manual-selection date variant.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class DateBasedScaledPricesSurchargeRecord : ScaledPricesSurchargeRecord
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
        /// Each setter raises only its own flag, so setting DateFrom alone leaves
        /// ShouldSerializeDateTo false.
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

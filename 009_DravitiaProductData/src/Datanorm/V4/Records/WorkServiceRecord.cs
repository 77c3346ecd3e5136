/*
 * Defines the work variant of a service record, with the indicator fixed to ARBEIT-1 plus article
 * number, work type, time unit and amount. The setters of ArticleNumber and WorkAmount switch
 * their ShouldSerialize flag to true, which RecordSerializer reads by name. Assigning them,
 * including during deserialization, therefore makes them written, while the two enum fields are
 * always written. WorkAmount has one implied decimal place, so field "125" means 12.5.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// Leistungsdatensatz für Arbeitsleistungen
    /// </summary>
    public class WorkServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Fester Wert: ARBEIT-1
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "ARBEIT-1";

        private string _articleNumber;
        /// <summary>
        /// Artikel-Nr.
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

        public bool ShouldSerializeArticleNumber { get; set; }

        [DatanormEnumValue(Order = 4)]
        public WorkType WorkType { get; set; }

        [DatanormEnumValue(Order = 5)]
        public WorkTimeUnit WorkTimeUnit { get; set; }

        private decimal _workAmount;
        [DatanormDecimalValue(Order = 6, DigitsBeforeComma = 5, DigitsAfterComma = 1)]
        public decimal WorkAmount
        {
            get => _workAmount;
            set
            {
                _workAmount = value;
                ShouldSerializeWorkAmount = true;
            }
        }

        public bool ShouldSerializeWorkAmount { get; set; }
    }
}

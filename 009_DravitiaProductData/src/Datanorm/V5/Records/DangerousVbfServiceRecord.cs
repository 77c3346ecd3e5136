/*
 * Describes one service record, marked by the fixed indicator text "BAUV", that carries data for
 * one article. Each value sits in a field tagged with a Datanorm attribute. The attribute's Order
 * gives the field's position, starting at 3 after the indicator at 2, and its length or digit
 * settings bound what the field may hold. Assigning a property also switches its ShouldSerialize
 * flag to true, so code reading the record can tell a field that was set, even to zero or null,
 * from one left untouched.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DangerousVbfServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Expression-bodied with no setter, so every instance reports the same indicator at
        /// position 2 and nothing can change it.
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "BAUV";

        private string _articleNumber;
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set { _articleNumber = value; ShouldSerializeArticleNumber = true; }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        private string _DangerousClassVbf;
        [DatanormStringValue(Order = 4, MaxLength = 4)]
        public string DangerousClassVbf
        {
            get => _DangerousClassVbf;
            set { _DangerousClassVbf = value; ShouldSerializeDangerousClassVbf = true; }
        }
        public bool ShouldSerializeDangerousClassVbf { get; set; }

        /// <summary>
        /// An int cannot be null, so ShouldSerializeVolumeGood is the only way to tell an explicit
        /// 0 from a field never assigned.
        /// </summary>
        private int _volumeGood;
        [DatanormIntegerValue(Order = 5, MaxLength = 7)]
        public int VolumeGood
        {
            get => _volumeGood;
            set { _volumeGood = value; ShouldSerializeVolumeGood = true; }
        }
        public bool ShouldSerializeVolumeGood { get; set; }

        private string _GgvsSubClass;
        [DatanormStringValue(Order = 6, MaxLength = 2)]
        public string GgvsSubClass
        {
            get => _GgvsSubClass;
            set { _GgvsSubClass = value; ShouldSerializeGgvsSubClass = true; }
        }
        public bool ShouldSerializeGgvsSubClass { get; set; }

        private string _GgvsNumber;
        [DatanormStringValue(Order = 7, MaxLength = 3)]
        public string GgvsNumber
        {
            get => _GgvsNumber;
            set { _GgvsNumber = value; ShouldSerializeGgvsNumber = true; }
        }
        public bool ShouldSerializeGgvsNumber { get; set; }

        private decimal _dangoursGoodMetric;
        /// <summary>
        /// Two digits before and one after the decimal point bound this value, so 12.5 fits the
        /// layout while 123.4 or 1.25 exceed it.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 2, DigitsAfterComma = 1)]
        public decimal DangoursGoodMetric
        {
            get => _dangoursGoodMetric;
            set { _dangoursGoodMetric = value; ShouldSerializeDangoursGoodMetric = true; }
        }
        public bool ShouldSerializeDangoursGoodMetric { get; set; }

        private int _GrossMass;
        [DatanormIntegerValue(Order = 9, MaxLength = 7)]
        public int GrossMass
        {
            get => _GrossMass;
            set { _GrossMass = value; ShouldSerializeGrossMass = true; }
        }
        public bool ShouldSerializeGrossMass { get; set; }


        /// <summary>
        /// Unlike the other fields, this enum has no backing flag, so nothing records whether it
        /// was assigned.
        /// </summary>
        [DatanormEnumValue(Order = 10)]
        public GgvsFlamePoint GgvsFlamePoint { get; set; }
    }
}

/*
 * Models a service record tagged with the constant BAUG that attaches hazardous-goods data to a
 * 15-character article number. At positions 4 through 12 it holds a UN number, class, subclass and
 * number codes, a metric value, gross mass, substance name, factor and shipping type. Unlike
 * BaufServiceRecord it declares no enum fields; every field is a string, integer or decimal and
 * raises its own ShouldSerialize flag on assignment.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DangerousGgvsServiceRecord : ServiceRecord
    {
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "BAUG";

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
        private string _articleNumber;


        /// <summary>
        /// Five characters of text, so a four-digit value with a leading zero keeps that zero.
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 5)]
        public string UNNumber
        {
            get => _UNNumber;
            set
            {
                _UNNumber = value;
                ShouldSerializeUNNumber = true;
            }
        }

        public bool ShouldSerializeUNNumber { get; set; }
        private string _UNNumber;

        /// <summary>
        /// A single character; a two-character class value does not fit.
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 1)]
        public string GgvsClass
        {
            get => _GgvsClass;
            set
            {
                _GgvsClass = value;
                ShouldSerializeGgvsClass = true;
            }
        }

        public bool ShouldSerializeGgvsClass { get; set; }
        private string _GgvsClass;

        [DatanormStringValue(Order = 6, MaxLength = 2)]
        public string GgvsSubClass
        {
            get => _GgvsSubClass;
            set
            {
                _GgvsSubClass = value;
                ShouldSerializeGgvsSubClass = true;
            }
        }

        public bool ShouldSerializeGgvsSubClass { get; set; }
        private string _GgvsSubClass;

        [DatanormStringValue(Order = 7, MaxLength = 3)]
        public string GgvsNumber
        {
            get => _GgvsNumber;
            set
            {
                _GgvsNumber = value;
                ShouldSerializeGgvsNumber = true;
            }
        }

        public bool ShouldSerializeGgvsNumber { get; set; }
        private string _GgvsNumber;

        /// <summary>
        /// Two integer digits and one fractional digit: 12.5 fits, while 12.34 has one fractional
        /// digit too many and 123 one integer digit too many.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 2, DigitsAfterComma = 1)]
        public decimal DangoursGoodMetric
        {
            get => _dangoursGoodMetric;
            set
            {
                _dangoursGoodMetric = value;
                ShouldSerializeDangoursGoodMetric = true;
            }
        }

        /// <summary>
        /// Because _dangoursGoodMetric defaults to 0, only this flag shows whether 0 was given on
        /// purpose.
        /// </summary>
        public bool ShouldSerializeDangoursGoodMetric { get; set; }
        private decimal _dangoursGoodMetric;

        /// <summary>
        /// Seven digits allow 0 to 9999999, though the int type can hold larger values than that.
        /// </summary>
        [DatanormIntegerValue(Order = 9, MaxLength = 7)]
        public int GrossMass
        {
            get => _grossMass;
            set
            {
                _grossMass = value;
                ShouldSerializeGrossMass = true;
            }
        }

        public bool ShouldSerializeGrossMass { get; set; }
        private int _grossMass;

        /// <summary>
        /// Substance name allows 68 characters, the widest field in this record.
        /// </summary>
        [DatanormStringValue(Order = 10, MaxLength = 68)]
        public string SubstanceName
        {
            get => _SubstanceName;
            set
            {
                _SubstanceName = value;
                ShouldSerializeSubstanceName = true;
            }
        }

        public bool ShouldSerializeSubstanceName { get; set; }
        private string _SubstanceName;

        /// <summary>
        /// Three digits, so 0 to 999.
        /// </summary>
        [DatanormIntegerValue(Order = 11, MaxLength = 3)]
        public int Factor
        {
            get => _Factor;
            set
            {
                _Factor = value;
                ShouldSerializeFactor = true;
            }
        }

        public bool ShouldSerializeFactor { get; set; }
        private int _Factor;

        /// <summary>
        /// Shipping type is a string of up to four characters rather than an enum.
        /// </summary>
        [DatanormStringValue(Order = 12, MaxLength = 4)]
        public string ShippingType
        {
            get => _ShippingType;
            set
            {
                _ShippingType = value;
                ShouldSerializeShippingType = true;
            }
        }

        public bool ShouldSerializeShippingType { get; set; }
        private string _ShippingType;

    }
}

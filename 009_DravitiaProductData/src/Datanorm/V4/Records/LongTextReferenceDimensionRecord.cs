/*
 * Fills the dimension layout's free positions with a long-text block reference of up to 8
 * characters, followed by an empty constant, for each of the two lines at Orders 5–6 and 9–10.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class LongTextReferenceDimensionRecord : DimensionRecord
    {
        private string _longTextBlockReference01;
        private string _longTextBlockReference02;

        [DatanormStringValue(Order = 5, MaxLength = 8)]
        public string LongTextBlockReference01
        {
            get { return _longTextBlockReference01; }
            set 
            { 
                _longTextBlockReference01 = value;
                ShouldSerializeLongTextBlockReference01 = true;
            }
        }
        public bool ShouldSerializeLongTextBlockReference01 { get; set; }

        /// <summary>
        /// Occupies position 6, where the other dimension variants put a 40-character line text;
        /// this variant carries no line text.
        /// </summary>
        [DatanormConstantValue(Order = 6)]
        public string Dummy01
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 9, MaxLength = 8)]
        public string LongTextBlockReference02
        {
            get { return _longTextBlockReference02; }
            set
            {
                _longTextBlockReference02 = value;
                ShouldSerializeLongTextBlockReference02 = true;
            }
        }
        public bool ShouldSerializeLongTextBlockReference02 { get; set; }

        [DatanormConstantValue(Order = 10)]
        public string Dummy02
        {
            get { return string.Empty; }
        }
    }
}

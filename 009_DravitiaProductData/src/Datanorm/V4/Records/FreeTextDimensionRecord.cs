/*
 * Fills the free positions of the dimension layout with plain text. Each of the two lines gets an
 * empty constant and then a 40-character line text, at Orders 5–6 and 9–10.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class FreeTextDimensionRecord : DimensionRecord
    {
        private string _lineText01;
        private string _lineText02;

        [DatanormConstantValue(Order = 5)]
        public string Dummy02
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string LineText01
        {
            get { return _lineText01; }
            set 
            { 
                _lineText01 = value;
                ShouldSerializeLineText01 = true;
            }
        }
        public bool ShouldSerializeLineText01 { get; set; }


        [DatanormConstantValue(Order = 9)]
        public string Dummy01
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 10, MaxLength = 40)]
        public string LineText02
        {
            get { return _lineText02; }
            set
            {
                _lineText02 = value;
                ShouldSerializeLineText02 = true;
            }
        }
        public bool ShouldSerializeLineText02 { get; set; }
    }
}

/*
 * Fills the dimension layout's free positions with an insert text reference of up to 8 characters
 * and a 40-character line text per line, at Orders 5–6 and 9–10. Unlike the free-text variant, it
 * has no constants here. Each of the four fields has its own flag.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class InsertTextReferenceDimensionRecord : DimensionRecord
    {
        private string _insertTextReference01;
        private string _lineText01;
        private string _insertTextReference02;
        private string _lineText02;

        /// <summary>
        /// Takes Order 5, which the free-text variant leaves as an empty constant; its 8-character
        /// limit matches the length of InsertTextRecord.TextNumber.
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 8)]
        public string InsertTextReference01
        {
            get { return _insertTextReference01; }
            set
            {
                _insertTextReference01 = value;
                ShouldSerializeInsertTextReference01 = true;
            }
        }
        public bool ShouldSerializeInsertTextReference01 { get; set; }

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

        /// <summary>
        /// Same width as InsertTextReference01, used for the second line.
        /// </summary>
        [DatanormStringValue(Order = 9, MaxLength = 8)]
        public string InsertTextReference02
        {
            get { return _insertTextReference02; }
            set
            {
                _insertTextReference02 = value;
                ShouldSerializeInsertTextReference02 = true;
            }
        }
        public bool ShouldSerializeInsertTextReference02 { get; set; }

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

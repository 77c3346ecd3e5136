/*
 * Models the service record with the fixed indicator "4000", which attaches to one article an item
 * number, a number, a description, a picture reference and twenty feature values. Every field
 * after the indicator is a string or an int with its own Order, running from 3 for the article
 * number to 27 for the last feature. Each setter also sets a matching ShouldSerialize flag. The
 * flags start false, so only fields a caller has assigned read as set. Clearing a flag afterwards
 * makes a field read as unset again without touching its stored value.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class Din4000ServiceRecord : ServiceRecord
    {
        /// <summary>
        /// The literal has no setter, so all instances share the indicator at position 2 regardless
        /// of any other field.
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "4000";

        /// <summary>
        /// Up to 15 characters, the same limit the other records here use for their article
        /// numbers, so a number that fits one of them fits the others.
        /// </summary>
        private string _articleNumber;
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set { _articleNumber = value; ShouldSerializeArticleNumber = true; }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Two characters wide, so item numbers run up to 99. Because an int defaults to 0,
        /// ShouldSerializeItemNumber is what separates item 0 from no item.
        /// </summary>
        private int _itemNumber;
        [DatanormIntegerValue(Order = 4, MaxLength = 2)]
        public int ItemNumber
        {
            get => _itemNumber;
            set { _itemNumber = value; ShouldSerializeItemNumber = true; }
        }
        public bool ShouldSerializeItemNumber { get; set; }

        private string _SmlNumber;
        /// <summary>
        /// The 99-character limit is stated only in the attribute; the setter stores any string,
        /// including a longer one or null, and marks it as set.
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 99)]
        public string SmlNumber
        {
            get => _SmlNumber;
            set { _SmlNumber = value; ShouldSerializeSmlNumber = true; }
        }
        public bool ShouldSerializeSmlNumber { get; set; }

        /// <summary>
        /// Stored independently of SmlNumber; assigning one does not mark the other, so a record
        /// may carry a description with no number.
        /// </summary>
        private string _SmlDescription;
        [DatanormStringValue(Order = 6, MaxLength = 99)]
        public string SmlDescription
        {
            get => _SmlDescription;
            set { _SmlDescription = value; ShouldSerializeSmlDescription = true; }
        }
        public bool ShouldSerializeSmlDescription { get; set; }

        /// <summary>
        /// Held as an int, so its flag is what distinguishes an explicit 0 from a value never
        /// assigned.
        /// </summary>
        private int _SmlPictureReference;
        [DatanormIntegerValue(Order = 7, MaxLength = 20)]
        public int SmlPictureReference
        {
            get => _SmlPictureReference;
            set { _SmlPictureReference = value; ShouldSerializeSmlPictureReference = true; }
        }
        public bool ShouldSerializeSmlPictureReference { get; set; }

        /// <summary>
        /// The twenty feature slots follow one pattern: Feature01 sits at position 8 and each next
        /// slot one higher, so FeatureN sits at position N + 7, for example Feature12 at 19 and
        /// Feature20 at 27.
        /// </summary>
        private string _Feature01;
        [DatanormStringValue(Order = 8, MaxLength = 99)]
        public string Feature01
        {
            get => _Feature01;
            set { _Feature01 = value; ShouldSerializeFeature01 = true; }
        }
        public bool ShouldSerializeFeature01 { get; set; }

        private string _Feature02;
        [DatanormStringValue(Order = 9, MaxLength = 99)]
        public string Feature02
        {
            get => _Feature02;
            set { _Feature02 = value; ShouldSerializeFeature02 = true; }
        }
        public bool ShouldSerializeFeature02 { get; set; }

        private string _Feature03;
        [DatanormStringValue(Order = 10, MaxLength = 99)]
        public string Feature03
        {
            get => _Feature03;
            set { _Feature03 = value; ShouldSerializeFeature03 = true; }
        }
        public bool ShouldSerializeFeature03 { get; set; }

        private string _Feature04;
        [DatanormStringValue(Order = 11, MaxLength = 99)]
        public string Feature04
        {
            get => _Feature04;
            set { _Feature04 = value; ShouldSerializeFeature04 = true; }
        }
        public bool ShouldSerializeFeature04 { get; set; }

        private string _Feature05;
        [DatanormStringValue(Order = 12, MaxLength = 99)]
        public string Feature05
        {
            get => _Feature05;
            set { _Feature05 = value; ShouldSerializeFeature05 = true; }
        }
        public bool ShouldSerializeFeature05 { get; set; }

        /// <summary>
        /// Each feature setter marks only its own flag, so assigning Feature06 leaves Feature05 and
        /// Feature07 reading as unset unless they are assigned too.
        /// </summary>
        private string _Feature06;
        [DatanormStringValue(Order = 13, MaxLength = 99)]
        public string Feature06
        {
            get => _Feature06;
            set { _Feature06 = value; ShouldSerializeFeature06 = true; }
        }
        public bool ShouldSerializeFeature06 { get; set; }

        private string _Feature07;
        [DatanormStringValue(Order = 14, MaxLength = 99)]
        public string Feature07
        {
            get => _Feature07;
            set { _Feature07 = value; ShouldSerializeFeature07 = true; }
        }
        public bool ShouldSerializeFeature07 { get; set; }

        private string _Feature08;
        [DatanormStringValue(Order = 15, MaxLength = 99)]
        public string Feature08
        {
            get => _Feature08;
            set { _Feature08 = value; ShouldSerializeFeature08 = true; }
        }
        public bool ShouldSerializeFeature08 { get; set; }

        private string _Feature09;
        [DatanormStringValue(Order = 16, MaxLength = 99)]
        public string Feature09
        {
            get => _Feature09;
            set { _Feature09 = value; ShouldSerializeFeature09 = true; }
        }
        public bool ShouldSerializeFeature09 { get; set; }

        /// <summary>
        /// The features are independent strings; nothing here requires a lower slot to be filled
        /// before a higher one, so Feature10 may be set while Feature01 to Feature09 stay unset.
        /// </summary>
        private string _Feature10;
        [DatanormStringValue(Order = 17, MaxLength = 99)]
        public string Feature10
        {
            get => _Feature10;
            set { _Feature10 = value; ShouldSerializeFeature10 = true; }
        }
        public bool ShouldSerializeFeature10 { get; set; }

        private string _Feature11;
        [DatanormStringValue(Order = 18, MaxLength = 99)]
        public string Feature11
        {
            get => _Feature11;
            set { _Feature11 = value; ShouldSerializeFeature11 = true; }
        }
        public bool ShouldSerializeFeature11 { get; set; }

        private string _Feature12;
        [DatanormStringValue(Order = 19, MaxLength = 99)]
        public string Feature12
        {
            get => _Feature12;
            set { _Feature12 = value; ShouldSerializeFeature12 = true; }
        }
        public bool ShouldSerializeFeature12 { get; set; }

        private string _Feature13;
        [DatanormStringValue(Order = 20, MaxLength = 99)]
        public string Feature13
        {
            get => _Feature13;
            set { _Feature13 = value; ShouldSerializeFeature13 = true; }
        }
        public bool ShouldSerializeFeature13 { get; set; }

        private string _Feature14;
        [DatanormStringValue(Order = 21, MaxLength = 99)]
        public string Feature14
        {
            get => _Feature14;
            set { _Feature14 = value; ShouldSerializeFeature14 = true; }
        }
        public bool ShouldSerializeFeature14 { get; set; }

        private string _Feature15;
        [DatanormStringValue(Order = 22, MaxLength = 99)]
        public string Feature15
        {
            get => _Feature15;
            set { _Feature15 = value; ShouldSerializeFeature15 = true; }
        }
        public bool ShouldSerializeFeature15 { get; set; }

        private string _Feature16;
        [DatanormStringValue(Order = 23, MaxLength = 99)]
        public string Feature16
        {
            get => _Feature16;
            set { _Feature16 = value; ShouldSerializeFeature16 = true; }
        }
        public bool ShouldSerializeFeature16 { get; set; }

        private string _Feature17;
        [DatanormStringValue(Order = 24, MaxLength = 99)]
        public string Feature17
        {
            get => _Feature17;
            set { _Feature17 = value; ShouldSerializeFeature17 = true; }
        }
        public bool ShouldSerializeFeature17 { get; set; }

        private string _Feature18;
        [DatanormStringValue(Order = 25, MaxLength = 99)]
        public string Feature18
        {
            get => _Feature18;
            set { _Feature18 = value; ShouldSerializeFeature18 = true; }
        }
        public bool ShouldSerializeFeature18 { get; set; }

        private string _Feature19;
        [DatanormStringValue(Order = 26, MaxLength = 99)]
        public string Feature19
        {
            get => _Feature19;
            set { _Feature19 = value; ShouldSerializeFeature19 = true; }
        }
        public bool ShouldSerializeFeature19 { get; set; }

        /// <summary>
        /// Feature20 at position 27 is the last field this record declares.
        /// </summary>
        private string _Feature20;
        [DatanormStringValue(Order = 27, MaxLength = 99)]
        public string Feature20
        {
            get => _Feature20;
            set { _Feature20 = value; ShouldSerializeFeature20 = true; }
        }
        public bool ShouldSerializeFeature20 { get; set; }
    }
}

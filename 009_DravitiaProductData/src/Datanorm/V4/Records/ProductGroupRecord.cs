/*
 * Describes one product-group line: a main group code and its description, then a sub-group code
 * and its description, each behind a setter that raises a matching ShouldSerialize flag. Position
 * 1 is a constant empty value, so the first real data field is at position 2.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class ProductGroupRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ProductGroupRecord;

        /// <summary>
        /// Read-only and always empty; it fills the slot at Order 1 so that MainProductGroup stays
        /// at position 2.
        /// </summary>
        [DatanormConstantValue(Order = 1)]
        public string Dummy => string.Empty;

        private string _mainProductGroup;
        /// <summary>
        /// At most three characters for the main group code, against ten for ProductGroup at Order
        /// 4.
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 3)]
        public string MainProductGroup
        {
            get => _mainProductGroup;
            set
            {
                _mainProductGroup = value;
                ShouldSerializeMainProductGroup = true;
            }
        }
        public bool ShouldSerializeMainProductGroup { get; set; } = false;

        private string _mainProductGroupDescription;
        /// <summary>
        /// Both descriptions share the same 40-character cap. A null assignment still raises the
        /// flag.
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 40)]
        public string MainProductGroupDescription
        {
            get => _mainProductGroupDescription;
            set
            {
                _mainProductGroupDescription = value;
                ShouldSerializeMainProductGroupDescription = true;
            }
        }
        public bool ShouldSerializeMainProductGroupDescription { get; set; } = false;

        private string _productGroup;
        [DatanormStringValue(Order = 4, MaxLength = 10)]
        public string ProductGroup
        {
            get => _productGroup;
            set
            {
                _productGroup = value;
                ShouldSerializeProductGroup = true;
            }
        }
        public bool ShouldSerializeProductGroup { get; set; } = false;

        private string _productGroupDescription;
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string ProductGroupDescription
        {
            get => _productGroupDescription;
            set
            {
                _productGroupDescription = value;
                ShouldSerializeProductGroupDescription = true;
            }
        }
        public bool ShouldSerializeProductGroupDescription { get; set; } = false;
    }
}

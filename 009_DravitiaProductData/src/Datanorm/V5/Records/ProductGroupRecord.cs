using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Description of product groups
    /// 
    /// This information is optional
    /// </summary>
    public class ProductGroupRecord : RecordBase
    {
        /// <summary>
        /// Record type
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => Common.Enums.RecordType.ProductGroupRecord;

        /// <summary>
        /// This has a declared maximum of 3 characters and is null until set.
        /// </summary>
        private string _mainProductGroup = default;
        /// <summary>
        /// Main product group or segment
        /// </summary>
        [DatanormStringValue(Order = 1, MaxLength = 3)]
        public string MainProductGroup
        {
            get
            {
                return _mainProductGroup;
            }
            set
            {
                _mainProductGroup = value;
                // The flag is raised on any assignment, even null.
                ShouldSerializeMainProductGroup = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeMainProductGroup { get; set; }

        /// <summary>
        /// This has a declared maximum of 10 characters. The setter does not enforce that limit.
        /// </summary>
        private string _ProductGroup = default;
        /// <summary>
        /// Product group with which the article can be assigned in a catalogue. The product groups or EPD keys are used to form the table of contents of the catalogue. The table of contents runs alphabetically from the main product group to the detailed product group
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 10)]
        public string ProductGroup
        {
            get
            {
                return _ProductGroup;
            }
            set
            {
                _ProductGroup = value;
                // The flag is raised on any assignment.
                ShouldSerializeProductGroup = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeProductGroup { get; set; }

        /// <summary>
        /// This has a declared maximum of 40 characters and is null until set.
        /// </summary>
        private string _Description = default;
        /// <summary>
        /// Description of the product group
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 40)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                // The flag is raised on any assignment.
                ShouldSerializeDescription = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDescription { get; set; }
    }
}

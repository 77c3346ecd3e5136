using System.Collections.Generic;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// This is an abstract class for the datanorm records, that have been reworked at version 5 and 6 of the datanorm specification.
    /// There may be many different record types for the transport and work service records, but a lot of the properties are
    /// shared by all different types, therefore these record types have abstract classes that can be derived from without
    /// re-implementing the shared properties that are present in all service record types
    /// </summary>
    public class ServiceRecord : RecordBase
    {
        /// <summary>
        /// Is always "4"
        /// </summary>
        [DatanormRecordType(RecordTypeIdentifier = "G", Order = 0)]
        public override string RecordType => "4";

        /// <summary>
        /// Gets a structured LP if the internal string value can be translated into a structure LP, otherwise returns an empty structured LP
        /// </summary>
        public StructuredPosition StructuredPosition => new StructuredPosition(Position);

        /// <summary>
        /// Fix datanorm field
        /// </summary>
        [DatanormConstantValue(Order = 1)]
        public string Type => "DL";

        /// <summary>
        /// An indicator for the kind of service record
        /// </summary>
        public virtual string Indicator { get; } = default!;

        /// <summary>
        /// Wrapper for <see cref="HierarchyLevel1" />, <see cref="HierarchyLevel2" />, <see cref="HierarchyLevel3" />
        /// </summary>
        public HierarchyLevels? HierarchyLevels
        {
            // Returns a value only when all three levels are present. Otherwise it returns null.
            get
            {
                if (HierarchyLevel1 != null && HierarchyLevel2 != null && HierarchyLevel3 != null)
                {
                    return new HierarchyLevels(HierarchyLevel1.Value, HierarchyLevel2.Value, HierarchyLevel3.Value);
                }
                return null;
            }
        }

        /// <summary>
        /// The hierarchy level 1
        /// </summary>
        [DatanormIntegerValue(Order = 13, MaxLength = 2)]
        public int? HierarchyLevel1 { get; set; }

        /// <summary>
        /// The hierarchy level 2
        /// </summary>
        [DatanormIntegerValue(Order = 14, MaxLength = 2)]
        public int? HierarchyLevel2 { get; set; }

        /// <summary>
        /// The hierarchy level 3
        /// </summary>
        [DatanormIntegerValue(Order = 15, MaxLength = 2)]
        public int? HierarchyLevel3 { get; set; }

        private string position;
        /// <summary>
        /// LP field
        /// </summary>
        [DatanormStringValue(Order = 16, MaxLength = 9)]
        public string Position
        {
            get => position;
            set
            {
                // The stored value is normalised, but the hierarchy levels are calculated from the
                // raw input value. Setting Position overwrites all three levels, even with null.
                position = HierarchyLevelCalculator.EnforceCorrectPosition(value);
                var hierarchyLevels = HierarchyLevelCalculator.GetHierarchyLevelsFromPosition(value);
                HierarchyLevel1 = hierarchyLevels?.HierarchyLevel1;
                HierarchyLevel2 = hierarchyLevels?.HierarchyLevel2;
                HierarchyLevel3 = hierarchyLevels?.HierarchyLevel3;
            }
        }

        /// <summary>
        /// The country prefix in south germany and austria
        /// </summary>
        [DatanormStringValue(Order = 17, MaxLength = 7)]
        public string CountryPrefix { get; set; }

        /// <summary>
        /// Catalog number or long position number
        /// </summary>
        [DatanormStringValue(Order = 18, MaxLength = 26)]
        public string CatalogNumber { get; set; }

        /// <summary>
        /// Record with the same purpose as a _Referenz_ in mediaLine. This is used to reference
        /// a record between different transmissions. Only the customer can use this field and is provided
        /// as a free value
        /// </summary>
        [DatanormStringValue(Order = 27, MaxLength = 8)]
        public string Reference { get; set; }

        /// <summary>
        /// A category that is currently always sent empty.
        /// In the future, there may be more descriptive values
        /// </summary>
        [DatanormStringValue(Order = 29, MaxLength = 28)]
        public string ServiceRecordCategory { get; set; }

        /// <summary>
        /// A list of possible additional values
        /// </summary>
        [DatanormAdditionalValue(Order = 30)]
        public IList<AdditionalServiceRecordValue> AdditionalServiceRecordValues { get; set; }

        /// <summary>
        /// The position type, describing if this record is a summary record or a flat position record
        /// </summary>
        [DatanormEnumValue(Order = 48)]
        public PositionType PositionType { get; set; }

        /// <summary>
        /// A entry indicating the type of input. This parameter helps the customer to identify which parameters will be
        /// submitted with the inquiry
        /// </summary>
        [DatanormEnumValue(Order = 49)]
        public SuggestedInput SuggestedInput { get; set; }
    }
}

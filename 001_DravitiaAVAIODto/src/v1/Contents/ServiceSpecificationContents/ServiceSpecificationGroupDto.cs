using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using Dravitia.AVA.IO.Dto.Internal;
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// This tag is used to structure the content conceptually and to organize the order of the items.
    /// </summary>
    public class ServiceSpecificationGroupDto : IElementDto
    {
        /// <summary>
        /// Marked read-only for property editors only; serializers still read and write the value.
        /// </summary>
        [ReadOnly(true)]
        public decimal ProjectHourlyWage { get; set; }
        public decimal ProjectTaxRate { get; set; }
        public List<string> ProjectPriceComponents { get; set; }
        public ItemNumberSchemaDto ProjectItemNumberSchema { get; set; }
        /// <summary>
        /// Holds nested groups and items of any element type, so serializers must be able to carry
        /// the concrete type in order to rebuild them.
        /// </summary>
        public List<IElementDto> Elements { get; set; }
        [ReadOnly(true)]
        public string ProjectLabourTimeLabel { get; set; }
        [ReadOnly(true)]
        public bool ContainsDuplicateItemNumbers { get; set; }
        [ReadOnly(true)]
        public bool ContainsDuplicateElementIds { get; set; }
        /// <summary>
        /// Lets duplicate item numbers pass instead of being reported through
        /// ContainsDuplicateItemNumbers.
        /// </summary>
        public bool IgnoreDuplicateItemNumbers { get; set; }
        public bool IgnoreProjectCataloguePropagation { get; set; }
        public bool IgnoreDuplicateElementIds { get; set; }
        public List<GrossPriceComponentDto> TotalPriceGrossByTaxRate { get; set; }
        public bool IgnoreChildPriceUpdates { get; set; }
        /// <summary>
        /// Readonly since 2.10.0
        /// </summary>
        [ReadOnly(true)]
        public decimal DeductedPrice { get; set; }
        /// <summary>
        /// Writeable since 2.10.0
        /// AbsoluteDeduction takes precedence over DeductionFactor
        /// </summary>
        public decimal DeductionFactor { get; set; }
        /// <summary>
        /// When set, this value overrides DeductionFactor, which is then not used to compute the
        /// deducted price.
        /// </summary>
        public decimal? AbsoluteDeduction { get; set; }
        /// <summary>
        /// Derived totals are read-only; writing them has no lasting effect once prices are
        /// recalculated.
        /// </summary>
        [ReadOnly(true)]
        public decimal TotalPrice { get; set; }
        [ReadOnly(true)]
        public decimal TotalPriceGross { get; set; }
        [ReadOnly(true)]
        public decimal TotalPriceGrossDeducted { get; set; }
        public PriceTypeDto PriceType { get; set; }

        /// <summary>
        /// Short text summary of the tendering process group
        /// </summary>
        public string ShortText { get; set; }
        /// <summary>
        /// The misspelled names belong to the type names and are kept as they stand, because
        /// renaming them would change the serialized member names.
        /// </summary>
        public ComissionStatusDto ComissionStatus { get; set; }
        public ItemNumberDto ItemNumber { get; set; }

        /// <inheritdoc />
        public override string ElementType => nameof(ServiceSpecificationGroupDto);

        /// <summary>
        /// Lot entries in lists have a specific flag, as they do not follow the normal
        /// logic of group entries.
        /// </summary>
        [ReadOnly(true)]
        public bool IsLot { get; set; }

        /// <summary>
        /// Lot entries contain the references to their alternatives here.
        /// This is an easy way to link them together while keeping the structure
        /// flat.
        /// </summary>
        public Guid? AlternativeTo { get; set; }

        /// <summary>
        /// Only required for v1 compatibility
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [JsonProperty("Type")]
        internal string V1CompatibilityPriceType { get; set; }

        /// <summary>
        /// Only required for v1 compatibility
        /// </summary>
        public bool ShouldSerializeV1CompatibilityPriceType()
        {
            // Always false, so Newtonsoft.Json reads the legacy "Type" member on input but never
            // writes it back.
            return false;
        }

        public OenormPropertiesDto OenormProperties { get; set; }

        /// <summary>
        /// Nesting depth of the group; keep it consistent with the position of this group inside
        /// its parent's Elements.
        /// </summary>
        public int HierarchyLevel { get; set; }

        /// <summary>
        /// Carries the status of the addendum, which marks if this element is intended to
        /// be added, modified or deleted. `null` indicates that the element is not an addendum.
        /// </summary>
        public AddendumStatusDto? AddendumStatus { get; set; }

        /// <summary>
        /// Excluded from System.Text.Json output, and being internal, Newtonsoft.Json skips it by
        /// default as well, so it stays runtime-only.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        internal ItemNumberSchemaMappingOperation ItemNumberSchemaMappingOperation { get; set; }

        /// <summary>
        /// Holds the value of an alternative item to relate alternative items with each
        /// other.
        /// </summary>
        public int? AlternativeIdentifier { get; set; }

        /// <summary>
        /// Holds the value of an alternative group to relate alternative groups with each
        /// other.
        /// </summary>
        public int? AlternativeGroupIdentifier { get; set; }
    }
}

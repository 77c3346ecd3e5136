/*
 * Holds a position's serializable state: prices and quantities with optional override values,
 * complementing and alternative links by Guid, texts in plain and HTML form, and nested DTOs for
 * components, catalogue data and ÖNORM properties. Attributes target both Newtonsoft.Json and
 * System.Text.Json, so either serializer honours the internal setters, and Newtonsoft.Json reads
 * but never writes the "Type" key.
 */
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using Newtonsoft.Json;
using Riok.Mapperly.Abstractions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public class PositionDto : IElementDto
{
    /// <summary>
    /// ReadOnly from System.ComponentModel is metadata only; the public setter still lets
    /// serializers and callers assign UnitPrice.
    /// </summary>
    [ReadOnly( true )]
    public decimal UnitPrice { get; set; }
    public decimal? UnitPriceOverride { get; set; }
    [ReadOnly( true )]
    public decimal Quantity { get; set; }
    public decimal? QuantityOverride { get; set; }
    /// <summary>
    /// JsonProperty lets Newtonsoft.Json and JsonInclude lets System.Text.Json use the internal
    /// setter, so this value round-trips through JSON although code outside the assembly cannot
    /// assign it.
    /// </summary>
    [JsonProperty]
    [JsonInclude]
    public bool IsComplementingPosition { get; internal set; }
    /// <summary>
    /// Same internal-setter arrangement as IsComplementingPosition; the list itself can still be
    /// changed by anyone holding the reference.
    /// </summary>
    [JsonProperty]
    [JsonInclude]
    public List<Guid> ComplementsPositions { get; internal set; }
    public decimal? ComplementingPricePercentageOverride { get; set; }
    [JsonProperty]
    [JsonInclude]
    public decimal? ComplementingPricePercentage { get; internal set; }
    public string UnitTag { get; set; }
    public LabourPriceComponentDto LabourComponents { get; set; }
    public List<PriceComponentDto> PriceComponents { get; set; }
    public List<CalculationDto> QuantityComponents { get; set; }
    public List<SubDescriptionDto> SubDescriptions { get; set; }
    public ComissionStatusDto ComissionStatus { get; set; }
    public List<Guid> ComplementedBy { get; set; }
    public bool Complemented { get; set; }
    public bool AmountToBeEnteredByBidder { get; set; }
    public bool PriceCompositionRequired { get; set; }
    public bool UseDifferentTaxRate { get; set; }
    public decimal TaxRate { get; set; }
    public ItemNumberDto ItemNumber { get; set; }
    public decimal DeductionFactor { get; set; }
    /// <summary>
    /// TotalPrice and the gross and deducted totals below carry the same metadata-only ReadOnly
    /// mark and stay publicly settable.
    /// </summary>
    [ReadOnly( true )]
    public decimal TotalPrice { get; set; }
    [ReadOnly( true )]
    public decimal TotalPriceGross { get; set; }
    [ReadOnly( true )]
    public decimal TotalPriceGrossDeducted { get; set; }
    [ReadOnly( true )]
    public decimal DeductedPrice { get; set; }
    public PositionTypeDto PositionType { get; set; }
    public PriceTypeDto PriceType { get; set; }
    public ServiceTypeDto ServiceType { get; set; }
    public ProductDataDto ProductData { get; set; }
    public string ShortText { get; set; }
    public string HtmlShortText { get; set; }
    public string LongText { get; set; }
    public string HtmlLongText { get; set; }
    public AdditionTypeDto AdditionType { get; set; }
    /// <summary>
    /// nameof yields the constant "PositionDto", so renaming the class changes this value.
    /// </summary>
    public override string ElementType => nameof( PositionDto );
    public List<QuantityAssignmentDto> QuantityAssignments { get; set; }
    public CommercePropertiesDto CommerceProperties { get; set; }
    public Guid? AlternativeTo { get; set; }
    public int? AlternativeIdentifier { get; set; }
    public int? AlternativeGroupIdentifier { get; set; }
    public bool IsLumpSum { get; set; }
    public Guid? RepetitionTo { get; set; }
    /// <summary>
    /// Newtonsoft.Json calls ShouldSerialize plus the property name before writing it; returning
    /// false means "Type" is never written.
    /// </summary>
    public bool ShouldSerializeV1CompatibilityPriceType() => false;
    /// <summary>
    /// Mapped to the JSON key "Type" and internal, so Newtonsoft.Json can still read an incoming
    /// "Type" value into it even though it is never emitted.
    /// </summary>
    [JsonProperty( "Type" )] internal string V1CompatibilityPriceType { get; set; }
    public StandardizedDescriptionDto StandardizedDescription { get; set; }
    public List<ComplementedByQuantityDto> ComplementedByQuantities { get; set; }
    public Guid? ExecutionDescriptionReference { get; set; }
    public bool NotOffered { get; set; }
    public OenormPositionPropertiesDto OenormPositionProperties { get; set; }
    public string DescriptionId { get; set; }
    public int HierarchyLevel { get; set; }
    public AddendumStatusDto? AddendumStatus { get; set; }
    [ReadOnly( true )]
    public bool HasBidderCommentInHtmlLongText { get; set; }
    public PositionComplementingTypeDto GaebComplementingType { get; set; }
    public PositionHoldOutPropertiesDto HoldOutProperties { get; set; }
    public decimal? EstimatedQuantity { get; set; }
    public PriceCatalogueDataDto PriceCatalogueData { get; set; }
    public bool IgnoreProjectCataloguePropagation { get; set; }
    public bool IsMainPosition { get; set; }
}

using Dravitia.AVA.IO.Dto.Internal;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class ServiceSpecificationDto
{
    public Guid Id { get; set; }

    /// <summary>
    /// The project hourly wage, required for any calculation that uses it
    /// </summary>
    /// <example>
    /// 59
    /// </example>
    [ReadOnly(true)]
    public decimal ProjectHourlyWage { get; set; }

    /// <summary>
    /// The project tax rate, used to determine gross prices
    /// </summary>
    /// <example>
    /// 19
    /// </example>
    public decimal ProjectTaxRate { get; set; }

    /// <summary>
    /// A list of distinct price components on the project level
    /// </summary>
    public List<string> ProjectPriceComponents { get; set; }

    public ItemNumberSchemaDto ProjectItemNumberSchema { get; set; }
    /// <summary>
    /// Elements are typed by interface, so serializers need concrete type information to rebuild
    /// them.
    /// </summary>
    public List<IElementDto> Elements { get; set; }

    /// <summary>
    /// ReadOnly here is System.ComponentModel metadata only; the setter still works, so
    /// deserialization can overwrite the value.
    /// </summary>
    [ReadOnly(true)]
    public string ProjectLabourTimeLabel { get; set; }
    [ReadOnly(true)]
    public bool ContainsDuplicateItemNumbers { get; set; }
    [ReadOnly(true)]
    public bool ContainsDuplicateElementIds { get; set; }
    /// <summary>
    /// When set, duplicate item numbers are tolerated. The related ContainsDuplicateItemNumbers
    /// flag still reports them.
    /// </summary>
    public bool IgnoreDuplicateItemNumbers { get; set; }
    public bool IgnoreProjectCataloguePropagation { get; set; }
    /// <summary>
    /// When set, duplicate element ids are tolerated. ContainsDuplicateElementIds still reports
    /// whether they occur.
    /// </summary>
    public bool IgnoreDuplicateElementIds { get; set; }
    public List<GrossPriceComponentDto> TotalPriceGrossByTaxRate { get; set; }
    public bool IgnoreChildPriceUpdates { get; set; }

    /// <summary>
    /// The deducted price, which is the sum of all position prices minus deductions. This contains regularly the total price of services.
    /// The value is readonly and can only be changed by updated the affecting properties (<see cref="DeductionFactor"/> and <see cref="AbsoluteDeduction"/>,
    /// as well as the position prices themselves.
    /// </summary>
    [ReadOnly(true)]
    public decimal DeductedPrice { get; set; }

    /// <summary>
    /// A project- or position specific deduction factor. This value is a "normal" percentage, eg 10% would be 10, or 25,05%
    /// would be 25,05.
    /// Note that this value takes precedence over <see cref="AbsoluteDeduction" />
    /// Use this value for dynamic price components
    /// </summary>
    /// <example>
    /// 10
    /// </example>
    public decimal DeductionFactor { get; set; }

    /// <summary>
    /// An absolute project- or position specific deduction in addition to <see cref="DeductionFactor" />.
    /// This can be used to deduce a fixed value independent of the dynamic <see cref="DeductionFactor" />.
    /// This value will take precedence before <see cref="DeductionFactor"/>.
    /// </summary>
    public decimal? AbsoluteDeduction { get; set; }

    /// <summary>
    /// The total project price as sum of all positions
    /// </summary>
    [ReadOnly(true)]
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// The gross price (TotalPrice including tax)
    /// </summary>
    [ReadOnly(true)]
    public decimal TotalPriceGross { get; set; }

    /// <summary>
    /// The gross price minus deduction
    /// </summary>
    [ReadOnly(true)]
    public decimal TotalPriceGrossDeducted { get; set; }

    public PriceTypeDto PriceType { get; set; }
    public PartyInformationDto Bidder { get; set; }

    public string BidderDiscriminator { get; set; }

    /// <summary>
    /// In case a file is based on a GAEB XML file, this value holds the original Ids to map these back
    /// </summary>
    public string GaebXmlId { get; set; }
    /// <summary>
    /// ReadOnly is descriptive metadata only. The setter still assigns, and nested parties and
    /// schemas are shared objects, not copies.
    /// </summary>
    [ReadOnly(true)]
    public ProjectInformationDto ProjectInformation { get; set; }
    public ExchangePhaseDto ExchangePhase { get; set; }
    public OriginDto Origin { get; set; }
    public string OriginDetail { get; set; }
    /// <summary>
    /// Non-nullable DateTime fields default to DateTime.MinValue when absent from input, so a
    /// missing date cannot be told apart from that value.
    /// </summary>
    public DateTime CreationDate { get; set; }
    public DateTime OfferByDate { get; set; }
    public DateTime DecisionDate { get; set; }
    public DateTime BidDate { get; set; }
    /// <summary>
    /// A percentage in the same form as DeductionFactor, so 5 means five percent.
    /// </summary>
    public decimal WarrantyBondPercentage { get; set; }
    public decimal ExecutionGuaranteePercentage { get; set; }
    public string SubmissionLocation { get; set; }
    public string Description { get; set; }
    public string Name { get; set; }
    public PriceInformationDto PriceInformation { get; set; }
    public List<CatalogueDto> ProjectCatalogues { get; set; }
    public List<CatalogueReferenceDto> CatalogueReferences { get; set; }

    public DateTime PlannedExecutionStart { get; set; }
    public DateTime PlannedExecutionEnd { get; set; }
    public DateTime ContractDate { get; set; }
    public string ContractIdentifier { get; set; }
    public WarrantyDurationDto WarrantyDuration { get; set; }
    public DateTime WarrantyEnd { get; set; }
    public DateTime ApprovalDate { get; set; }
    public string TypeOfApproval { get; set; }
    public string AddendumNumber { get; set; }
    /// <summary>
    /// Nullable, unlike most fields here, so a missing addendum status stays null instead of taking
    /// the enum's default.
    /// </summary>
    public AddendumStatusDto? AddendumStatus { get; set; }
    public ServiceSpecificationCommercePropertiesDto CommerceProperties { get; set; }

    /// <summary>
    /// JsonIgnore keeps this out of System.Text.Json output, so it exists only in memory during
    /// mapping and is lost on a round trip.
    /// </summary>
    [JsonIgnore]
    internal ItemNumberSchemaMappingOperation ItemNumberSchemaMappingOperation { get; set; }

    /// <summary>
    /// JsonIgnore means this data is never written or read by System.Text.Json, so callers must not
    /// expect it after deserialization.
    /// </summary>
    [JsonIgnore]
    internal ComplementingPositionData ComplementingPositionData { get; set; }
}

/*
 * Carries a sub-description's quantity, texts, catalogues and references to and from the domain
 * SubDescription. Some members are read in only one direction of conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public class SubDescriptionDto
{
    public Guid Id
    {
        get;
        set;
    }

    /// <summary>
    /// Filled by ConvertToDto but not read by ConvertFromDto, so editing it has no effect when
    /// converting back.
    /// </summary>
    [ReadOnly(true)]
    public decimal Quantity
    {
        get;
        set;
    }

    /// <summary>
    /// When not null, ConvertFromDto passes it to SetQuantity and skips QuantityComponents
    /// entirely.
    /// </summary>
    public decimal? QuantityOverride
    {
        get;
        set;
    }

    public List<CalculationDto> QuantityComponents
    {
        get;
        set;
    }

    public bool AmountToBeEnteredByBidder
    {
        get;
        set;
    }

    public string Identifier
    {
        get;
        set;
    }

    public string ShortText
    {
        get;
        set;
    }

    public string HtmlShortText
    {
        get;
        set;
    }

    /// <summary>
    /// If both LongText and HtmlLongText are set, ConvertFromDto keeps only HtmlLongText.
    /// </summary>
    public string LongText
    {
        get;
        set;
    }

    public string UnitTag
    {
        get;
        set;
    }

    public string HtmlLongText
    {
        get;
        set;
    }

    public AdditionTypeDto AdditionType
    {
        get;
        set;
    }

    public StandardizedDescriptionDto StandardizedDescription
    {
        get;
        set;
    }

    public Guid? ExecutionDescriptionReference
    {
        get;
        set;
    }

    /// <summary>
    /// ConvertToDto leaves this null only when the source list is null, and makes it empty when the
    /// source is empty.
    /// </summary>
    public List<CatalogueDto> ProjectCatalogues
    {
        get;
        set;
    }

    public string DescriptionId
    {
        get;
        set;
    }

    /// <summary>
    /// Filled by ConvertToDto and not read back by ConvertFromDto.
    /// </summary>
    [ReadOnly(true)]
    public bool HasBidderCommentInHtmlLongText
    {
        get;
        set;
    }
}

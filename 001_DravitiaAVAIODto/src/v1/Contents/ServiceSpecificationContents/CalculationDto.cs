/*
 * Data carrier for a calculation: description, formula, computed result, validity, error position,
 * project catalogues and catalogue references.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public class CalculationDto
{
    public string Description { get; set; }

    public string Formula { get; set; }

    /// <summary>
    /// ReadOnlyAttribute only marks these for component-model consumers; the setters stay public.
    /// </summary>
    [ReadOnly(true)]
    public double Result { get; set; }

    [ReadOnly(true)]
    public bool Valid { get; set; }

    [ReadOnly(true)]
    public int ErrorPositionInLine { get; set; }

    public List<CatalogueDto> ProjectCatalogues { get; set; }

    public List<CatalogueReferenceDto> CatalogueReferences { get; set; }
}

// Stand-in for the host program's Dorvolia.Configuration.DataClasses.PrintOptionsConfiguration (compile-only, not served by any registry): the print settings.
namespace Dorvolia.Configuration.DataClasses;

/// <summary>
/// Plain print switches and two tax percentages, with no checks; every switch starts false and both
/// percentages zero.
/// </summary>
public class PrintOptionsConfiguration
{
    public bool HasAddressHeader { get; set; }
    public bool HasAdvisor { get; set; }
    public bool HasAppearence { get; set; }
    public bool HasCurrentDate { get; set; }
    public bool HasDimensioning { get; set; }
    public bool HasOrderKey { get; set; }
    public bool HasPositionDetails { get; set; }
    public bool HasPositionList { get; set; }
    public bool HasPrice { get; set; }
    public bool HasProductVariant { get; set; }
    public bool HasProjectAddress { get; set; }
    public bool HasProjectDescription { get; set; }
    public bool HasSpecificationsAddressHeader { get; set; }
    public bool HasSpecificationsPrice { get; set; }
    public bool HasSpecificationsTenderTextSummary { get; set; }
    public bool HasStakeholders { get; set; }
    public bool HasTechnicalData { get; set; }
    public bool HasTenderText { get; set; }
    public bool HasTermOfExecution { get; set; }
    public bool HasTotalPrice { get; set; }
    public decimal SpecificationsTaxPercent { get; set; }
    public decimal TaxPercent { get; set; }
}

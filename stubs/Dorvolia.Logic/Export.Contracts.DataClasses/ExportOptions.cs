// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.DataClasses.ExportOptions (compile-only, not served by any registry): the options of a project export.
namespace Dorvolia.Logic.Export.Contracts.DataClasses;

public class ExportOptions
{
    public ProjectEntity Project { get; set; }
    public ProjectExportFileType ExportFileType { get; set; }
    public GaebExportOptions GaebExportOptions { get; set; } = new();
}

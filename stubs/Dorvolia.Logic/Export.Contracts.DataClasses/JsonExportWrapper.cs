// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.DataClasses.JsonExportWrapper (compile-only, not served by any registry): an exported project as the importer reads it.
namespace Dorvolia.Logic.Export.Contracts.DataClasses;

public class JsonExportWrapper
{
    public ProjectEntity Project { get; set; }
    public DateTime ExportDate { get; set; }
}

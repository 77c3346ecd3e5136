// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.DataClasses.GaebExportOptions (compile-only, not served by any registry): the options of a GAEB export.
namespace Dorvolia.Logic.Export.Contracts.DataClasses;

public class GaebExportOptions
{
    public string ProgramName { get; set; }
}

// Stand-in for the host program's Dorvolia.Configuration.DataClasses.ExportConfiguration (compile-only, not served by any registry): the export settings.
namespace Dorvolia.Configuration.DataClasses;

public class ExportConfiguration
{
    public string ProjectExportPath { get; set; }
}

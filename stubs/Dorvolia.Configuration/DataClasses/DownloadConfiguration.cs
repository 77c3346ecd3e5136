// Stand-in for the host program's Dorvolia.Configuration.DataClasses.DownloadConfiguration (compile-only, not served by any registry): the document download settings.
namespace Dorvolia.Configuration.DataClasses;

public class DownloadConfiguration
{
    public bool AutoDownloadMissing { get; set; }
    public string DocumentDownloadPath { get; set; }
}

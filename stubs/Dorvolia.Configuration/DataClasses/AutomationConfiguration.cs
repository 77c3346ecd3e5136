// Stand-in for the host program's Dorvolia.Configuration.DataClasses.AutomationConfiguration (compile-only, not served by any registry): the automation interface settings.
namespace Dorvolia.Configuration.DataClasses;

public class AutomationConfiguration
{
    public bool DontShowUpdateInfoOnStart { get; set; }
    public int NavigationPort { get; set; }
    public int ProductExportPort { get; set; }
    public int? UpdateCheckMinutes { get; set; }
    public string UpdateInfoUrl { get; set; }
}

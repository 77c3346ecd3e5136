// Stand-in for the host program's Dorvolia.Configuration.DataClasses.LoggingConfiguration (compile-only, not served by any registry): the log settings.
namespace Dorvolia.Configuration.DataClasses;

public class LoggingConfiguration
{
    public string Level { get; set; }
    public string LogFile { get; set; }
}

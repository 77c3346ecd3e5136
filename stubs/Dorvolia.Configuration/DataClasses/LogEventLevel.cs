// Stand-in for the host program's Dorvolia.Configuration.DataClasses.LogEventLevel (compile-only, not served by any registry): the levels the log records.
namespace Dorvolia.Configuration.DataClasses;

public enum LogEventLevel
{
    Verbose,
    Debug,
    Information,
    Warning,
    Error,
    Fatal
}

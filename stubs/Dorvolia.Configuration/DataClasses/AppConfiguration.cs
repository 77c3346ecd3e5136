// Stand-in for the host program's Dorvolia.Configuration.DataClasses.AppConfiguration (compile-only, not served by any registry): the host program's settings.
namespace Dorvolia.Configuration.DataClasses;

public class AppConfiguration
{
}

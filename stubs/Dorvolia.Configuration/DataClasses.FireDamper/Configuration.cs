// Stand-in for the host program's Dorvolia.Configuration.DataClasses.FireDamper.Configuration (compile-only, not served by any registry): the settings of a fire damper group.
namespace Dorvolia.Configuration.DataClasses.FireDamper;

public class Configuration : Dorvolia.Configuration.DataClasses.ProductBaseConfiguration
{
}

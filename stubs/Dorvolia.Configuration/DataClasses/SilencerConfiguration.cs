// Stand-in for the host program's Dorvolia.Configuration.DataClasses.SilencerConfiguration (compile-only, not served by any registry): the silencer settings.
namespace Dorvolia.Configuration.DataClasses;

public class SilencerConfiguration : ProductBaseConfiguration
{
}

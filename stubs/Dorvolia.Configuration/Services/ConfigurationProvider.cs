// Stand-in for the host program's Dorvolia.Configuration.Services.ConfigurationProvider (compile-only, not served by any registry): provides the configuration.
namespace Dorvolia.Configuration.Services;

public class ConfigurationProvider : IConfigurationProvider
{
    public Dorvolia.Configuration.DataClasses.AppConfiguration AppConfiguration { get; set; }
}

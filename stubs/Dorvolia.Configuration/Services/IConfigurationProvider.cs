// Stand-in for the host program's Dorvolia.Configuration.Services.IConfigurationProvider (compile-only, not served by any registry): provides the configuration.
namespace Dorvolia.Configuration.Services;

public interface IConfigurationProvider
{
    Dorvolia.Configuration.DataClasses.AppConfiguration AppConfiguration { get; set; }
}

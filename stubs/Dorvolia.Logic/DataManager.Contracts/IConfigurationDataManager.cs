// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IConfigurationDataManager (compile-only, not served by any registry): stores the configuration.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IConfigurationDataManager : IDataManager
{
    object GetConfiguration();
    bool SaveConfiguration(object configuration);
}

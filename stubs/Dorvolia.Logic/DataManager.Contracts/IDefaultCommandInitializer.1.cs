// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IDefaultCommandInitializer`1 (compile-only, not served by any registry): sets up the default commands of a view model.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IDefaultCommandInitializer<T>
{
    void Initialize(object viewModel, DataCommands commands = DataCommands.All);
}

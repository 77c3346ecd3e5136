// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.DataCommands (compile-only, not served by any registry): the default commands a view model gets.
namespace Dorvolia.Logic.DataManager.Contracts;

[Flags] public enum DataCommands
{
    None = 0,
    Save = 1,
    All = 0xFF
}

// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.Properties.Resources (compile-only, not served by any registry): the data manager's texts; each text stands in as its key.
namespace Dorvolia.Logic.DataManager.Contracts.Properties;

public static class Resources
{
    public static string NewProject_InitialProjectName => nameof(NewProject_InitialProjectName);
}

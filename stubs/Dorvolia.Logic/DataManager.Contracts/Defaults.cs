// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.Defaults (compile-only, not served by any registry): the host's defaults.
namespace Dorvolia.Logic.DataManager.Contracts;

public static class Defaults
{
    public static int CurrentPriceList { get; set; }
}

// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IPriceListProvider (compile-only, not served by any registry): provides prices.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IPriceListProvider
{
}

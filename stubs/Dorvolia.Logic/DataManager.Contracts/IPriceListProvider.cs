// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IPriceListProvider (compile-only, not served by any registry): provides price lists.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IPriceListProvider
{
    IEnumerable<int> PriceLists { get; }
    string SurchargeText(int priceList, DateTime date);
}

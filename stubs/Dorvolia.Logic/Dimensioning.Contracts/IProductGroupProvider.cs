// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IProductGroupProvider (compile-only, not served by any registry): provides the product groups.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IProductGroupProvider
{
    IEnumerable<IValue<string>> AllProductGroups();
    IEnumerable<IValue<string>> SubProductGroups(string productGroup);
}

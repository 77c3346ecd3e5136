// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IProductClassProvider (compile-only, not served by any registry): provides product classes.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IProductClassProvider
{
    IEnumerable<IProductClass> GetProductClassesByGroup(string productGroup);
    IEnumerable<string> ProductsInGroup(string productGroup, bool recursive, string filter);
}

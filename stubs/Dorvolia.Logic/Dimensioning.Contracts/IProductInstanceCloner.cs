// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IProductInstanceCloner (compile-only, not served by any registry): clones product instances.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IProductInstanceCloner
{
    ProductInstance Clone(ProductInstance instance);
}

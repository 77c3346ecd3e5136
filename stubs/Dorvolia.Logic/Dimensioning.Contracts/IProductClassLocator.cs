// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IProductClassLocator (compile-only, not served by any registry): finds the product classes of a module.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IProductClassLocator
{
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IAccessory (compile-only, not served by any registry): an accessory of a product.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IAccessory
{
}

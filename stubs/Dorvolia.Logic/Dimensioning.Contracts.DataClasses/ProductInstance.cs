// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.ProductInstance (compile-only, not served by any registry): a configured product the searches return.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public abstract class ProductInstance
{
}

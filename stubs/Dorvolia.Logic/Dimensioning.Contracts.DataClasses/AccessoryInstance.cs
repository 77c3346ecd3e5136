// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.AccessoryInstance (compile-only, not served by any registry): an accessory chosen for a product.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class AccessoryInstance
{
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IAccessoryCalculator (compile-only, not served by any registry): calculates accessories.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IAccessoryCalculator
{
    void RecalcMetaProperties(AccessoryInstance accessory);
}

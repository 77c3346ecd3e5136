// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IAccessoriesContainer (compile-only, not served by any registry): an object that holds accessories.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IAccessoriesContainer
{
    IList<AccessoryInstance> AccessoryList { get; }
}

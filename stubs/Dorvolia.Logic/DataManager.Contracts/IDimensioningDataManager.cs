// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IDimensioningDataManager (compile-only, not served by any registry): stores dimensioning entities.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IDimensioningDataManager : IDataManager
{
}

// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IProductDocumentationDataManager (compile-only, not served by any registry): stores product documents.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IProductDocumentationDataManager : IDataManager
{
}

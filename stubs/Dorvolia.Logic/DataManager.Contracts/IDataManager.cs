// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IDataManager (compile-only, not served by any registry): loads and stores entities in units of work.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IDataManager
{
    void AddInclude<T>(Func<IQueryable<T>, IQueryable<T>> include) where T : class;
    T AddNew<T>() where T : class;
    void AddTree<T>(T root, Func<T, IEnumerable<T>> children) where T : class;
    void BeginUnitOfWork();
    void SaveUnitOfWork();
    void Delete(object entity);
    void Update(object entity);
    void Reload(object entity);
    bool HasChanges(object entity = null);
    T GetById<T>(long id, bool tracked = true) where T : class;
    T GetByGuid<T>(string guid) where T : class;
    IEnumerable<T> GetAll<T>() where T : class;
}

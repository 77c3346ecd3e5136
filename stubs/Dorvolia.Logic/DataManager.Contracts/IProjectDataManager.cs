// Stand-in for the host program's Dorvolia.Logic.DataManager.Contracts.IProjectDataManager (compile-only, not served by any registry): stores projects.
namespace Dorvolia.Logic.DataManager.Contracts;

public interface IProjectDataManager : IDataManager
{
    ProjectEntity CreateProject(long? ownContactId, long? ownContactPersonId);
    ProjectEntity MergeProject(ProjectEntity project);
    void SetLastViewed(long projectId);
}

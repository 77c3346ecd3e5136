// Stand-in for the host program's Dorvolia.Logic.Update.Contracts.IProjectUpdater (compile-only, not served by any registry): updates projects to new product data.
namespace Dorvolia.Logic.Update.Contracts;

public interface IProjectUpdater
{
    bool NeedsUpdate(ProjectEntity project);
    ProjectUpdateProtocol ProjectUpdateProtocol { get; }
    void UpdateProject(ProjectEntity project, IDictionary<ProjectPositionEntity, bool> positionsToUpdate);
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Project.IProjectPositionInitializer (compile-only, not served by any registry): initialises new project positions.
namespace Dorvolia.Logic.Dimensioning.Contracts.Project;

public interface IProjectPositionInitializer
{
    ProjectPositionEntity InitializePosition(ProjectEntity project);
    ProjectPositionEntity InitializePosition(ProjectEntity project, ProjectPositionEntity parent, ProjectPositionEntity position);
}

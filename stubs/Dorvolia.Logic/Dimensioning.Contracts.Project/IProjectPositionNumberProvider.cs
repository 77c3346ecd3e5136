// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Project.IProjectPositionNumberProvider (compile-only, not served by any registry): numbers project positions.
namespace Dorvolia.Logic.Dimensioning.Contracts.Project;

public interface IProjectPositionNumberProvider
{
    void RenumberPositions(IEnumerable<ProjectPositionEntity> positions);
    void SetNewPositionNumber(ProjectPositionEntity position);
}

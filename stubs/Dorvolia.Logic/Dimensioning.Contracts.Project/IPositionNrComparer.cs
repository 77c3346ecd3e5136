// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Project.IPositionNrComparer (compile-only, not served by any registry): compares position numbers.
namespace Dorvolia.Logic.Dimensioning.Contracts.Project;

public interface IPositionNrComparer : IComparer<string>
{
}

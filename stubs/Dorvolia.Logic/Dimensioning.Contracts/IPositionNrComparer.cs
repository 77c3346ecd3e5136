// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IPositionNrComparer (compile-only, not served by any registry): compares position numbers.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IPositionNrComparer : IComparer<string>
{
}

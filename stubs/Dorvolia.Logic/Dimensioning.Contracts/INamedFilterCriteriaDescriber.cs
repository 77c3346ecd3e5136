// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.INamedFilterCriteriaDescriber (compile-only, not served by any registry): describes named filter criteria.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface INamedFilterCriteriaDescriber
{
}

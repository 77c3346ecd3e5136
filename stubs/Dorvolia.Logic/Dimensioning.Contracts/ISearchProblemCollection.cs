// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.ISearchProblemCollection (compile-only, not served by any registry): the reasons a search found nothing.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface ISearchProblemCollection : IEnumerable<SearchProblem>
{
}

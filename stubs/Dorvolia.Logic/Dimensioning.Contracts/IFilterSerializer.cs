// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IFilterSerializer (compile-only, not served by any registry): reads and writes search filters as JSON.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IFilterSerializer
{
}

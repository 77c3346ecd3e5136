// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.NamedFilterCriteria (compile-only, not served by any registry): a named filter criterion.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public class NamedFilterCriteria
{
}

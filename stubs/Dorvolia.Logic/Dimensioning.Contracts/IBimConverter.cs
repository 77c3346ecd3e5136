// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IBimConverter (compile-only, not served by any registry): converts products for BIM.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IBimConverter
{
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.IFireDamperSearching (compile-only, not served by any registry): searches fire dampers.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public interface IFireDamperSearching
{
}

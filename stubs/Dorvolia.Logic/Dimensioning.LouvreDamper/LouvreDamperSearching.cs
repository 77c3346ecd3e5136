// Stand-in for the host program's Dorvolia.Logic.Dimensioning.LouvreDamper.LouvreDamperSearching (compile-only, not served by any registry): searches louvre dampers.
namespace Dorvolia.Logic.Dimensioning.LouvreDamper;

public abstract class LouvreDamperSearching : ProductSearching<LouvreDamperFilter>
{
}

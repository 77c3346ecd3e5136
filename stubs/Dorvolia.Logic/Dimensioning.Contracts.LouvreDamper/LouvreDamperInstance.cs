// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper.LouvreDamperInstance (compile-only, not served by any registry): a louvre damper found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;

public class LouvreDamperInstance : ProductInstance, IPositionInfo
{
}

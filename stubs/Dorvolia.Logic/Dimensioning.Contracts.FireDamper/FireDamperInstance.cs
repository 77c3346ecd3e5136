// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.FireDamperInstance (compile-only, not served by any registry): a fire damper found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public class FireDamperInstance : ProductInstance, IPositionInfo
{
}

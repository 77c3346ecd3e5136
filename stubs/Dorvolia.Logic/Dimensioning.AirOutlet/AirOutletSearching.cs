// Stand-in for the host program's Dorvolia.Logic.Dimensioning.AirOutlet.AirOutletSearching (compile-only, not served by any registry): searches air outlets.
namespace Dorvolia.Logic.Dimensioning.AirOutlet;

public abstract class AirOutletSearching : ProductSearching<AirOutletFilter>
{
}

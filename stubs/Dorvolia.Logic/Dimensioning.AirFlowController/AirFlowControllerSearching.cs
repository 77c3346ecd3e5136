// Stand-in for the host program's Dorvolia.Logic.Dimensioning.AirFlowController.AirFlowControllerSearching (compile-only, not served by any registry): searches air flow controllers.
namespace Dorvolia.Logic.Dimensioning.AirFlowController;

public abstract class AirFlowControllerSearching : ProductSearching<AirFlowControllerFilter>
{
}

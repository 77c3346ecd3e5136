// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance (compile-only, not served by any registry): an air flow controller found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;

public class AirFlowControllerInstance : ProductInstance, IPositionInfo
{
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirFlowController.IAirFlowControllerCalculator (compile-only, not served by any registry): calculates air flow controller values.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;

public interface IAirFlowControllerCalculator
{
    void FillupProperties(AirFlowControllerInstance instance);
}

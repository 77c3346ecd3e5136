// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirFlowController.ICalculatorFlowController (compile-only, not served by any registry): calculates air flow controller values.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;

public interface ICalculatorFlowController
{
    float PressureDropMin(AirFlowControllerInstance item, float volumeFlow);
    float PressureDropMax(AirFlowControllerInstance item, float volumeFlow);
    float VDotMin(AirFlowControllerInstance item);
    float VDotMax(AirFlowControllerInstance item);
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirOutlet.IAirOutletCalculator (compile-only, not served by any registry): calculates air outlet values.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;

public interface IAirOutletCalculator
{
    decimal CalcCoolingCapability(decimal temperatureDeltaKelvin, decimal volumeFlow);
    decimal CalcTemperaturDifference(decimal coolingCapability, decimal volumeFlow);
    decimal CalcVolumeflow(decimal coolingCapability, decimal temperatureDeltaKelvin);
}

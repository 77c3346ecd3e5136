// Stand-in for the host program's Dorvolia.Logic.Dimensioning.ValueProvider.PropertyNames (compile-only, not served by any registry): the ids of the derived air outlet properties the value provider computes; hole size and plenum box are the product's own ids.
namespace Dorvolia.Logic.Dimensioning.ValueProvider;

public static class PropertyNames
{
    public const int PropertyNameAirFlowVolumeFloat = 1001;
    public const int PropertyNameChangeRateFloat = 1002;
    public const int PropertyNameCoolingCapabilityFloat = 1003;
    public const int PropertyNameDeltaT = 1004;
    public const int PropertyNameDischargeFactorFloat = 1005;
    public const int PropertyNameDischargeFloat = 1006;
    public const int PropertyNameEffectiveAreaFloat = 1007;
    public const int PropertyNameHoleSize = PropertyIDs.HoleSize;
    public const int PropertyNameLAmax = 1009;
    public const int PropertyNamePlenumBox = PropertyIDs.PlenumBox;
    public const int PropertyNamePressure = 1011;
    public const int PropertyNameSoundPower = 1012;
    public const int PropertyNameTempKey = 1013;
    public const int PropertyNameThrowEquipment = 1014;
    public const int PropertyNameVelocity = 1015;
}

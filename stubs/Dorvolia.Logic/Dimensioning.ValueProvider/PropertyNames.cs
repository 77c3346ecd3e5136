// Stand-in for the host program's Dorvolia.Logic.Dimensioning.ValueProvider.PropertyNames (compile-only, not served by any registry): the names of the derived air outlet properties the value provider computes.
namespace Dorvolia.Logic.Dimensioning.ValueProvider;

public static class PropertyNames
{
    public const string PropertyNameAirFlowVolumeFloat = nameof(PropertyNameAirFlowVolumeFloat);
    public const string PropertyNameChangeRateFloat = nameof(PropertyNameChangeRateFloat);
    public const string PropertyNameCoolingCapabilityFloat = nameof(PropertyNameCoolingCapabilityFloat);
    public const string PropertyNameDeltaT = nameof(PropertyNameDeltaT);
    public const string PropertyNameDischargeFactorFloat = nameof(PropertyNameDischargeFactorFloat);
    public const string PropertyNameDischargeFloat = nameof(PropertyNameDischargeFloat);
    public const string PropertyNameEffectiveAreaFloat = nameof(PropertyNameEffectiveAreaFloat);
    public const string PropertyNameHoleSize = nameof(PropertyNameHoleSize);
    public const string PropertyNameLAmax = nameof(PropertyNameLAmax);
    public const string PropertyNamePlenumBox = nameof(PropertyNamePlenumBox);
    public const string PropertyNamePressure = nameof(PropertyNamePressure);
    public const string PropertyNameSoundPower = nameof(PropertyNameSoundPower);
    public const string PropertyNameTempKey = nameof(PropertyNameTempKey);
    public const string PropertyNameThrowEquipment = nameof(PropertyNameThrowEquipment);
    public const string PropertyNameVelocity = nameof(PropertyNameVelocity);
}

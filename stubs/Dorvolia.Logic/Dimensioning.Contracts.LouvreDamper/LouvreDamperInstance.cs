// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper.LouvreDamperInstance (compile-only, not served by any registry): a louvre damper found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;

public class LouvreDamperInstance : ProductInstance, IPositionInfo
{
    public new EnvironmentInfoLouvreDamper EnvironmentInfo { get => (EnvironmentInfoLouvreDamper)base.EnvironmentInfo; set => base.EnvironmentInfo = value; }
    public new MetaPropertiesLouvreDamper MetaProperties { get => (MetaPropertiesLouvreDamper)base.MetaProperties; set => base.MetaProperties = value; }
    public IValue<string> Actuator { get; set; }
    public IValue<string> DamperType { get; set; }
    public IValue<string> InsectProtectionGrid { get; set; }
    public IValue<string> LinkageType { get; set; }
    public IValue<string> LouvreMaterial { get; set; }
    public int Length { get; set; }
    public RALValue Tint { get; set; }
}

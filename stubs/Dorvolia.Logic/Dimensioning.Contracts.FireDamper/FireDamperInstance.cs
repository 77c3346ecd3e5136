// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.FireDamperInstance (compile-only, not served by any registry): a fire damper found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public class FireDamperInstance : ProductInstance, IPositionInfo
{
    public FireDamperInstance() { }
    public FireDamperInstance(IProductClass productClass, EnvironmentInfoFireDamper environmentInfo) { ProductClass = productClass; EnvironmentInfo = environmentInfo; }
    public new EnvironmentInfoFireDamper EnvironmentInfo { get => (EnvironmentInfoFireDamper)base.EnvironmentInfo; set => base.EnvironmentInfo = value; }
    public new MetaPropertiesFireDamper MetaProperties { get => (MetaPropertiesFireDamper)base.MetaProperties; set => base.MetaProperties = value; }
    public IValue<string> Accessories { get; set; }
    public IValue<string> Actuator { get; set; }
    public IValue<string> ActuatorAddon { get; set; }
    public IValue<string> ActuatorSide { get; set; }
    public IValue<string> ActuatorSideOR32 { get; set; }
    public IValue<string> ActuatorType { get; set; }
    public IValue<string> AddonPartL1 { get; set; }
    public IValue<string> AddonPartL2 { get; set; }
    public IValue<string> AirDirection { get; set; }
    public IValue<string> AirOutletType { get; set; }
    public IValue<string> BaseType { get; set; }
    public IValue<string> BoardsOR32 { get; set; }
    public IValue<string> ConnectionNozzleL1 { get; set; }
    public IValue<string> ConnectionNozzleL2 { get; set; }
    public IValue<string> ControlUnit { get; set; }
    public IValue<string> DamperBladeType { get; set; }
    public IValue<string> Design { get; set; }
    public IValue<string> FillingPlate { get; set; }
    public IValue<string> FramingOpenings { get; set; }
    public IValue<string> FramingType { get; set; }
    public IValue<string> InstallationParts { get; set; }
    public IValue<string> InstallationType { get; set; }
    public IValue<string> InstallationVariant { get; set; }
    public IValue<string> LimitSwitch { get; set; }
    public IValue<string> LowFrame { get; set; }
    public IValue<string> ReleaseElement { get; set; }
    public IValue<string> ShearProtectBracket { get; set; }
    public IValue<string> ValveSetting { get; set; }
    public int Length { get; set; }
    public int? Size { get; set; }
    public int DisplayWidth { get; set; }
    public int PartialLength { get; set; }
    public int? StudProfileDepth { get; set; }
}

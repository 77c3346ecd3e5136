// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance (compile-only, not served by any registry): an air flow controller found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;

public class AirFlowControllerInstance : ProductInstance, IPositionInfo
{
    public new EnvironmentInfoAirFlowController EnvironmentInfo { get => (EnvironmentInfoAirFlowController)base.EnvironmentInfo; set => base.EnvironmentInfo = value; }
    public new MetaPropertiesAirFlowController MetaProperties { get => (MetaPropertiesAirFlowController)base.MetaProperties; set => base.MetaProperties = value; }
    public IValue<string> AcousticInsulation { get; set; }
    public IValue<string> Actuator { get; set; }
    public IValue<string> BaseType { get; set; }
    public IValue<string> CommunicationModule { get; set; }
    public IValue<string> CommunicationType { get; set; }
    public IValue<string> LipSeal { get; set; }
    public IValue<string> OperatingMode { get; set; }
    public IValue<string> Option { get; set; }
    public IValue<string> Powerless { get; set; }
    public IValue<string> Sensor { get; set; }
    public IValue<string> UsePLimit { get; set; }
    public IValue<string> UseVLimit { get; set; }
    public int Length { get; set; }
    public int? LevelAboveSea { get; set; }
    public PropertyValue<int> Pmin { get; set; }
    public PropertyValue<int> Pmax { get; set; }
    public PropertyValue<int> Vmin { get; set; }
    public PropertyValue<int> Vmax { get; set; }
    public AirFlowControllerOperatingPoint CurrentOperatingPoint { get; set; }
    public SilencerInstance Silencer { get; set; }
}

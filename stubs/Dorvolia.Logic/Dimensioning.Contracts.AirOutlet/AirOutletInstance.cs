// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirOutlet.AirOutletInstance (compile-only, not served by any registry): an air outlet found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;

public class AirOutletInstance : ProductInstance, IPositionInfo
{
    public new EnvironmentInfoAirOutlet EnvironmentInfo { get => (EnvironmentInfoAirOutlet)base.EnvironmentInfo; set => base.EnvironmentInfo = value; }
    public new MetaPropertiesAirOutlet MetaProperties { get => (MetaPropertiesAirOutlet)base.MetaProperties; set => base.MetaProperties = value; }
    public string OrderKey { get; set; }
    public IValue<string> AirDirection { get; set; }
    public IValue<string> BladeType { get; set; }
    public IValue<string> Damper { get; set; }
    public IValue<string> Frontplate { get; set; }
    public IValue<string> FrontplateColoring { get; set; }
    public IValue<string> LipSeal { get; set; }
    public IValue<string> PlenumBox { get; set; }
    public IValue<string> PlenumBoxColoring { get; set; }
    public int? FrontplateSize { get; set; }
    public int? HoleSize { get; set; }
    public int? ConnectionSize { get; set; }
    public int NumberOfBlades { get; set; }
    public List<AirOutletArrangement> Arrangements { get; set; } = new();
    public AirOutletArrangement CurrentArrangement { get; set; }
}

// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Silencer.SilencerInstance (compile-only, not served by any registry): a silencer found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.Silencer;

public class SilencerInstance : ProductInstance, IPositionInfo
{
    public new EnvironmentInfoSilencer EnvironmentInfo { get => (EnvironmentInfoSilencer)base.EnvironmentInfo; set => base.EnvironmentInfo = value; }
    public new MetaPropertiesSilencer MetaProperties { get => (MetaPropertiesSilencer)base.MetaProperties; set => base.MetaProperties = value; }
    public IValue<string> CasingType { get; set; }
    public IValue<string> ConnectionType { get; set; }
    public IValue<string> FrameType { get; set; }
    public IValue<string> SplitterSurface { get; set; }
    public IValue<string> SplitterType { get; set; }
    public IValue<string> Splitting { get; set; }
    public int Length { get; set; }
    public int SplitterCount { get; set; }
    public int SplitterThickness { get; set; }
    public bool Alternative { get; set; }
    public decimal OverallPrice { get; set; }
    public decimal OverallWeight { get; set; }
    public Octave AttenuationOctave { get; set; }
    public Octave ResidualSound { get; set; }
    public Octave ResultOctave { get; set; }
    public Octave SoundPowerOctave { get; set; }
}

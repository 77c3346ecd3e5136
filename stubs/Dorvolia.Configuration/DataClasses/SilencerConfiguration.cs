// Stand-in for the host program's Dorvolia.Configuration.DataClasses.SilencerConfiguration (compile-only, not served by any registry): the silencer settings.
namespace Dorvolia.Configuration.DataClasses;

/// <summary>
/// Plain silencer search settings with no checks; nullable values and tolerance arrays start null,
/// no defaults filled.
/// </summary>
public class SilencerConfiguration
{
    public int? HeightStepWidth { get; set; }
    public int? WidthStepWidth { get; set; }
    public decimal? MaxInflowVelocity { get; set; }
    public decimal? MinInflowVelocity { get; set; }
    public decimal? MaxPressureLoss { get; set; }
    public decimal? MaxWidthHeightRatio { get; set; }
    public decimal? MinWidthHeightRatio { get; set; }
    public int? ShowTopResults { get; set; }
    public double[] ToleranceAttenuations { get; set; }
    public double[] ToleranceAlternativeAttenuations { get; set; }
    public double[] DefaultToleranceAttenuations { get; set; }
    public double[] DefaultToleranceAlternativeAttenuations { get; set; }
    public decimal? ToleranceNoise { get; set; }
    public decimal? TolerancePressureLoss { get; set; }
    public decimal? ToleranceAlternativeNoise { get; set; }
    public decimal? ToleranceAlternativePressureLoss { get; set; }
}

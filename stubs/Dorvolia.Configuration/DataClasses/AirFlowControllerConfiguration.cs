// Stand-in for the host program's Dorvolia.Configuration.DataClasses.AirFlowControllerConfiguration (compile-only, not served by any registry): the air flow controller settings.
namespace Dorvolia.Configuration.DataClasses;

public class AirFlowControllerConfiguration
{
    public int? LevelAboveSea { get; set; }
    public decimal MaxNoiseEmitted { get; set; }
    public decimal MaxNoiseInside { get; set; }
    public decimal PressureLoss1 { get; set; }
    public decimal PressureLoss2 { get; set; }
}

// Stand-in for the host program's Dorvolia.Configuration.DataClasses.AirOutletConfiguration (compile-only, not served by any registry): the air outlet settings.
namespace Dorvolia.Configuration.DataClasses;

public class AirOutletConfiguration
{
    public decimal ComfortZoneHeight { get; set; }
    public decimal DistanceY { get; set; }
    public decimal MaxAreaPerOutlet { get; set; }
    public decimal MinAreaPerOutlet { get; set; }
    public decimal MaxNoiseDbA { get; set; }
    public decimal MaxProportionAB { get; set; }
    public decimal MaxVelocityAB { get; set; }
    public decimal MinVelocityAB { get; set; }
    public decimal MaxVelocityW { get; set; }
    public decimal MinVelocityW { get; set; }
    public decimal MinInduction { get; set; }
}

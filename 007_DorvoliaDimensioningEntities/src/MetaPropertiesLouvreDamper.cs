/*
 * Adds louvre damper results, including overall sound, price and weight values beside the base
 * ones, as auto-properties that raise no PropertyChanged when assigned.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class MetaPropertiesLouvreDamper : MetaProperties
    {
        public double MaxVolumeFlow { get; set; }
        public double TotalCrossSection { get; set; }
        public double FreeCrossSection { get; set; }
        public float PressureLoss { get; set; }
        public float MinInflowVelocity { get; set; }
        public float MaxInflowVelocity { get; set; }
        public float InflowVelocity { get; set; }
        public float VelocityAFree { get; set; }
        public double SoundPowerSumAWeightedOverall { get; set; }
        public decimal PriceOverall { get; set; }
        public double WeightOverall { get; set; }
    }
}

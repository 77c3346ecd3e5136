/*
 * Adds air outlet results as plain auto-properties. Unlike the base properties, assigning them
 * raises no PropertyChanged, so listeners are not told when these values change.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class MetaPropertiesAirOutlet : MetaProperties
    {
        public float Height { get; set; }
        public float PlenumBoxHeight { get; set; }
        public double MinimumVolumeFlow { get; set; }
        public double VolumeFlowPerInstance { get; set; }
        /// <summary>
        /// DamperFlapAngle, Induction and SecondaryVolumeFlow are nullable, so null stays distinct
        /// from a value of zero.
        /// </summary>
        public float? DamperFlapAngle { get; set; }
        public double TotalCrossSection { get; set; }
        public double FreeCrossSection { get; set; }
        public float InflowVelocity { get; set; }
        public float PressureLoss { get; set; }
        public double VelocityAFree { get; set; }
        public float A_NoArrangement { get; set; }
        public float B_NoArrangement { get; set; }
        public float WA_NoArrangement { get; set; }
        public float WB_NoArrangement { get; set; }
        public float MinAB { get; set; }
        public float MaxAB { get; set; }
        public float MinW { get; set; }
        public float MinWB { get; set; }
        public float MaxW { get; set; }
        public float MinY { get; set; }
        public float MaxY { get; set; }
        public float MinDeltaTemperature { get; set; }
        public float TemperatureRatio { get; set; }
        public float? Induction { get; set; }
        public float CoolingCapability { get; set; }
        public float? SecondaryVolumeFlow { get; set; }
        public decimal PriceOverall { get; set; }
    }
}

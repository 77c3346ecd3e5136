/*
 * Adds fire damper results as auto-properties that raise no change notification.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class MetaPropertiesFireDamper : MetaProperties
    {
        private decimal basePrice;

        public float VelocityAFree { get; set; }
        public double MinInflowVelocity { get; set; }
        public double MaxInflowVelocity { get; set; }
        public float InflowVelocity { get; set; }
        public double MaxVolumeFlow { get; set; }
        public double TotalCrossSection { get; set; }
        public double FreeCrossSection { get; set; }
        public float PressureLoss { get; set; }
        public double MaxOperatingPressure { get; set; }
        /// <summary>
        /// BasePrice alone follows the base pattern: it stores to a field and notifies only when
        /// the value differs.
        /// </summary>
        public decimal BasePrice { get => basePrice; set { if (value == basePrice) return; basePrice = value; OnPropertyChanged(); } }
    }
}

/*
 * Extends the shared result data with volume flow values, ranges, defaults and a list of operating
 * points. The list starts with one default point, so First and Last have something to return.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dorvolia.Dimensioning.Entities
{
    public class MetaPropertiesAirFlowController : MetaProperties
    {
        public double InflowVelocity { get; set; }
        public double TotalCrossSection { get; set; }
        public float VolumeFlowMin { get; set; }
        public float VolumeFlowMax { get; set; }
        public Range<int> MinVolumeflowRange { get; set; }
        public int? MinVolumeflowDefault { get; set; }
        public int? Mid1VolumeflowDefault { get; set; }
        public int? Mid2VolumeflowDefault { get; set; }
        public Range<int> MaxVolumeflowRange { get; set; }
        public int? MaxVolumeflowDefault { get; set; }

        /// <summary>
        /// Reads and writes the first operating point instead of the base field, and raises no
        /// notification. A null list yields null on read, while an empty list makes First throw.
        /// </summary>
        public override string SoundPowerOctaveLevels { get => this.OperatingPoints?.First().SoundPowerOctaveLevels; set => this.OperatingPoints.First().SoundPowerOctaveLevels = value; }

        public decimal PriceWithSilencer { get; set; }

        /// <summary>
        /// Recomputed on each enumeration; points whose DerivedVolumeFlow is exactly 0f are left
        /// out.
        /// </summary>
        public IEnumerable<AirFlowControllerOperatingPoint> OperatingPointsNotEmpty => this.OperatingPoints.Where(operatingPoint => operatingPoint.DerivedVolumeFlow != 0f);
        public AirFlowControllerOperatingPoint LastOperatingPoint => this.OperatingPoints.Last();
        public List<AirFlowControllerOperatingPoint> OperatingPoints { get; set; } = [new AirFlowControllerOperatingPoint()];
    }
}

/*
 * Holds the computed figures for one air flow controller operating point as settable values with
 * no logic. Flows and pressures are floats, velocities and A-weighted sums are doubles, and
 * octave-band levels are strings.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class AirFlowControllerOperatingPoint
    {
        public float DerivedVolumeFlow { get; set; }
        public float DerivedPressureDrop { get; set; }

        public double InflowVelocity { get; set; }
        public float StaticPressureLossTarget { get; set; }
        /// <summary>
        /// The only nullable figure, so it can be left null rather than zero.
        /// </summary>
        public float? SilencerPressureLoss { get; set; }
        public string SoundPowerOctaveLevels { get; set; }
        public double SoundPowerSumAWeighted { get; set; }
        public string AttenuationOctaveLevels { get; set; }
        public string SoundPowerSilencerLevels { get; set; }
        public double SoundPowerSilencerAWeighted { get; set; }
        public string SoundPowerOctaveExternalLevels { get; set; }
        public double SoundPowerSumExternalAWeighted { get; set; }
        public string SoundPowerOctaveInternalAfterSilencerLevels { get; set; }
        public double SoundPowerSumInternalAfterSilencerAWeighted { get; set; }
        public float PressureLossMin { get; set; }
        public float PressureLossMax { get; set; }
    }
}

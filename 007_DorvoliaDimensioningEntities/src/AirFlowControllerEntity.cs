/*
 * Air flow controller product record serialized with Newtonsoft.Json. Its controller-specific
 * environment and meta objects start as new instances. The size, flow, pressure and
 * control-voltage values and the option keys are plain settable data with no logic of their own.
 */
using Newtonsoft.Json;

namespace Dorvolia.Dimensioning.Entities
{
    public class AirFlowControllerEntity : ProductEntity
    {
        [JsonProperty] public EnvironmentInfoAirFlowController EnvironmentInfo { get; set; } = new();
        [JsonProperty] public MetaPropertiesAirFlowController MetaProperties { get; set; } = new();
        [JsonProperty] public string ProductGroupKey { get; set; }

        [JsonProperty] public int Width { get; set; }

        [JsonProperty] public int Height { get; set; }

        [JsonProperty] public int Length { get; set; }

        /// <summary>
        /// The four flow points and the two pressure bounds are nullable, so a value left out stays
        /// null instead of reading as zero.
        /// </summary>
        [JsonProperty] public int? VMin { get; set; }

        [JsonProperty] public int? VMid1 { get; set; }

        [JsonProperty] public int? VMid2 { get; set; }

        [JsonProperty] public int? VMax { get; set; }

        [JsonProperty] public int? PMin { get; set; }

        [JsonProperty] public int? PMax { get; set; }

        [JsonProperty] public string BaseTypeKey { get; set; }

        [JsonProperty] public string LipSealKey { get; set; }

        [JsonProperty] public string AcousticInsulationKey { get; set; }

        [JsonProperty] public string ActuatorKey { get; set; }

        [JsonProperty] public string OptionKey { get; set; }

        [JsonProperty] public string SensorKey { get; set; }

        [JsonProperty] public string CommunicationTypeKey { get; set; }

        [JsonProperty] public string CommunicationModuleKey { get; set; }

        [JsonProperty] public string PowerlessKey { get; set; }

        [JsonProperty] public string OperatingModeKey { get; set; }

        [JsonProperty] public int? UControlMin { get; set; }
        [JsonProperty] public int? UControlMax { get; set; }
        /// <summary>
        /// Held as a string like the option keys rather than as a bool.
        /// </summary>
        [JsonProperty] public string UseVLimit { get; set; }
    }
}

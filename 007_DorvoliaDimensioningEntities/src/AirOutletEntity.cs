/*
 * Air outlet product record serialized with Newtonsoft.Json. Its environment and meta objects
 * start as new instances, sizes and option keys are plain settable values, and the current
 * arrangement carries the outlet layout.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class AirOutletEntity : ProductEntity
    {
        [JsonProperty] public EnvironmentInfoAirOutlet EnvironmentInfo { get; set; } = new();
        [JsonProperty] public MetaPropertiesAirOutlet MetaProperties { get; set; } = new();
        /// <summary>
        /// Has no initializer, so it stays null until assigned; when serialized, its A and B
        /// spacings are left out because they are marked JsonIgnore.
        /// </summary>
        [JsonProperty] public AirOutletArrangement CurrentArrangement { get; set; }

        /// <summary>
        /// HoleSize is a plain int, while the other sizes and the blade count are nullable.
        /// </summary>
        [JsonProperty] public int HoleSize { get; set; }

        [JsonProperty] public int? FrontplateSize { get; set; }

        [JsonProperty] public int? ConnectionSize { get; set; }

        [JsonProperty] public int? NumberOfBlades { get; set; }

        [JsonProperty] public string FrontplateKey { get; set; }

        [JsonProperty] public string PlenumBoxKey { get; set; }

        [JsonProperty] public string AirDirectionKey { get; set; }

        [JsonProperty] public string FrontplateColoringKey { get; set; }

        [JsonProperty] public string PlenumBoxColoringKey { get; set; }

        [JsonProperty] public string FrontplateTintKey { get; set; }

        [JsonProperty] public string PlenumBoxTintKey { get; set; }

        [JsonProperty] public string BladeTypeKey { get; set; }

        [JsonProperty] public string AirDeflectorPlateKey { get; set; }

        [JsonProperty] public string DamperKey { get; set; }


        [JsonProperty] public string LipSealKey { get; set; }
    }
}

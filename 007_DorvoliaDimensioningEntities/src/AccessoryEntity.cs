/*
 * Accessory product entity whose overridden meta and environment properties are JSON-serialized
 * and never start out null.
 */
using Newtonsoft.Json;

namespace Dorvolia.Dimensioning.Entities
{
    public class AccessoryEntity : ProductEntity
    {
        [JsonProperty] public override MetaProperties MetaProperties { get; set; } = new();
        [JsonProperty] public override EnvironmentInfo EnvironmentInfo { get; set; } = new();
    }
}

/*
 * Sources an element can originate from, such as Gaeb or Oenorm. Self is value 0 and therefore the
 * default.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum OriginDto
    {
        Self,

        Gaeb90,

        Gaeb2000,

        GaebXml,

        Oenorm,

        Reb,

        Sia
    }
}

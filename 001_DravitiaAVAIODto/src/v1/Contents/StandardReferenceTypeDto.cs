using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    /// <summary>
    /// Enum lists the types of standard references.
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum StandardReferenceTypeDto
    {
        /// <summary>
        /// Unknown standard
        /// </summary>
        Unknown,

        /// <summary>
        /// Standard Leistungs Buch
        /// </summary>
        StLB,

        /// <summary>
        /// Standardleistungskatalog
        /// </summary>
        StLK,

        /// <summary>
        /// Bau-Standardleistungsbuch
        /// </summary>
        STLBBauZ
    }
}

using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Describes in which way the amount details of this commission are supposed
    /// to be amended. If this value has not explicitly been set it it assumed to be "Undefined",
    /// regardless whether to amount details to amend have been provided or not
    /// </summary>
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum PositionComplementingTypeDto
    {
        /// <summary>
        /// Undefined is both the default value and the value assumed when nothing was set, as the
        /// summary above states.
        /// </summary>
        Undefined,

        AllPreviousMarkedPositions,

        AllPreviousPositions,

        ReferencedPositions
    }
}

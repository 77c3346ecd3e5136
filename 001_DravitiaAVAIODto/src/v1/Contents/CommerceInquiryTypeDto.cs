/*
 * Commerce inquiry kinds, converted through DefaultValueFallbackStringEnumConverter. Unknown is
 * the default value.
 */
using Newtonsoft.Json;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [JsonConverter(typeof(DefaultValueFallbackStringEnumConverter))]
    public enum CommerceInquiryTypeDto
    {
        Unknown,

        Project,

        Immediate,

        Exhibition
    }
}

/*
 * Maps the digits "1" to "4" onto four joining modes, automatic or on choice, for an article or a
 * succession record. Unknown has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    [DatanormEnumType]
    public enum CallingFlag
    {
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "1")]
        AutomaticJoining,
        [EnumMapping(Value = "2")]
        ArticleOnChoice,
        [EnumMapping(Value = "3")]
        SuccessionRecordIsJoinedAutomatically,
        [EnumMapping(Value = "4")]
        SuccessRecordOnChoice
    }
}

/*
 * Pairs each kind of Datanorm record with the single-letter code given in its EnumMapping. Unknown
 * has no code and is marked as the default.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.Common.Enums
{
    [DatanormEnumType]
    public enum RecordType
    {
        /// <summary>
        /// Unknown is first and has the underlying value 0, so the integer values do not follow the
        /// letters. For example, HeaderRecord has the value 1 but the code "V".
        /// </summary>
        [EnumDefault]
        Unknown,
        [EnumMapping(Value = "V")]
        HeaderRecord,
        [EnumMapping(Value = "K")]
        ControlRecord,
        [EnumMapping(Value = "G")]
        GraphicsRecord,
        [EnumMapping(Value = "T")]
        TextRecord,
        [EnumMapping(Value = "A")]
        ArticleRecord,
        [EnumMapping(Value = "B")]
        DeletionOrArticleNumberChangeRecord,
        [EnumMapping(Value = "D")]
        DimensionRecord,
        [EnumMapping(Value = "Z")]
        SurchargeRecord,
        [EnumMapping(Value = "C")]
        ServiceRecord,
        [EnumMapping(Value = "E")]
        FooterRecord,
        [EnumMapping(Value = "S")]
        ProductGroupRecord,
        [EnumMapping(Value = "R")]
        DiscountGroupsRecord,
        [EnumMapping(Value = "P")]
        PriceRecord,
        [EnumMapping(Value = "J")]
        ArticlePartlist,
        [EnumMapping(Value = "E")]
        InsertTextRecord
    }
}

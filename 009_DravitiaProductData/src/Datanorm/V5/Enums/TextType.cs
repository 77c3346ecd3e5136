using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    /// <summary>
    /// This is a field from DATANORM specification with version 5,1
    /// Please read it's documentation from Dravitia.ProductData.Datanorm.V5.Datanorm5Device
    /// </summary>
    [DatanormEnumType]
    public enum TextType
    {
        /// <summary>
        /// Unknown value indicator (A mapping was not found)
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        /// <summary>
        /// Media kind ungebunden
        /// </summary>
        [EnumMapping(Value = "0")]
        Unbound = 1,
        /// <summary>
        /// Media kind Langtext
        /// </summary>
        [EnumMapping(Value = "1")]
        LongText = 2,
        /// <summary>
        /// Media kind einzufuegender Text mit Platzhalter
        /// </summary>
        [EnumMapping(Value = "2")]
        InsertTextWithPlaceholder = 3,
        /// <summary>
        /// Text of the first or second segment, written with at most 40 characters a line
        /// </summary>
        [EnumMapping(Value = "3")]
        FirstOrSecondSegment = 4,
        /// <summary>
        /// Text of the third or fourth segment, written with at most 40 characters a line
        /// </summary>
        [EnumMapping(Value = "4")]
        ThirdOrFourthSegment = 5,
        /// <summary>
        /// Text of the fifth segment, written with at most 40 characters a line
        /// </summary>
        [EnumMapping(Value = "5")]
        FifthSegment = 6
    }
}

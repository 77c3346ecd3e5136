using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Enums
{
    /// <summary>
    /// The three-character key at the start of each UGL line, naming the record type.
    /// </summary>
    [UglEnumType]
    public enum UglRecordType
    {
        /// <summary>
        /// Default for an unknown key; the reader skips such lines.
        /// </summary>
        [EnumDefault]
        Unknown,

        [EnumMapping(Value = "KOP")]
        HeaderData,

        [EnumMapping(Value = "ADR")]
        DifferentAddress,

        [EnumMapping(Value = "POA")]
        PositionArticleData,

        [EnumMapping(Value = "POZ")]
        PositionSurcharge,

        [EnumMapping(Value = "TXT")]
        OptionalText,

        [EnumMapping(Value = "RED")]
        InvoiceData,

        [EnumMapping(Value = "END")]
        EndRecord
    }
}

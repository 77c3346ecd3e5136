/*
 * Maps a record-type value to a new, empty record object, which AttributeDeserializer then fills.
 * Types without a record class give null.
 */
using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Records;

namespace Dravitia.ProductData.UGL.Serialization
{
    public static class RecordDeserializationActivator
    {
        public static UglRecordBase CreateUglRecord(UglRecordType recordType)
        {
            // For a null result, RecordDeserializer returns null and UglReader drops the line, so
            // unmapped record types are skipped silently.
            return recordType switch
            {
                UglRecordType.EndRecord => new UglEndRecord(),
                UglRecordType.InvoiceData => new UglInvoiceDataRecord(),
                UglRecordType.HeaderData => new UglHeaderRecord(),
                UglRecordType.DifferentAddress => new UglDifferentAddressRecord(),
                UglRecordType.OptionalText => new UglTextRecord(),
                UglRecordType.PositionSurcharge => new UglPositionSurchargeRecord(),
                UglRecordType.PositionArticleData => new UglPositionArticleDataRecord(),
                _ => null,
            };
        }
    }
}

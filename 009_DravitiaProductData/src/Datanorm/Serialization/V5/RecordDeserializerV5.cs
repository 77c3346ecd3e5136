/*
 * Parses one Datanorm V5 line into a record. The line is split on semicolons, field 0 selects the
 * factory in RecordDeserializationActivatorV5, and AttributeDeserializer fills the new record from
 * the fields. Unlike V4, no line is cut into fixed-width fields. Unknown types and lines the
 * factory cannot place yield null, and blank input throws ArgumentNullException.
 */
using Dravitia.ProductData.Datanorm.Serialization.EnumConversion;
using System;

namespace Dravitia.ProductData.Datanorm.Serialization.V5
{
    public static class RecordDeserializerV5
    {
        public static RecordBase DeserializeDatanormRecord(string datanormLine)
        {
            if (string.IsNullOrWhiteSpace(datanormLine))
            {
                throw new ArgumentNullException(nameof(datanormLine));
            }

            // Dropping trailing semicolons keeps empty trailing fields out of the array, so the
            // factories' length checks count only the fields that are present.
            var datanormLineRaw = datanormLine
                .TrimEnd(';')
                .Split(';');

            if (datanormLineRaw.Length == 0)
            {
                return null;
            }

            return DeserializeRawLine(datanormLineRaw);
        }

        private static RecordBase DeserializeRawLine(string[] datanormLineRaw)
        {
            var recordType = (Common.Enums.RecordType)EnumDeserializer
                .GetEnumValue(datanormLineRaw[0], typeof(Common.Enums.RecordType));

            if (RecordDeserializationActivatorV5.RecordActivatorByType.ContainsKey(recordType))
            {
                var record = RecordDeserializationActivatorV5.RecordActivatorByType[recordType](datanormLineRaw);
                if (record == null)
                {
                    return null;
                }

                // This fills the properties in place; a null record from the factory never reaches
                // this call.
                AttributeDeserializer.DeserializeRecordFromAttributes(datanormLineRaw, record);

                return record;
            }

            return null;
        }
    }
}

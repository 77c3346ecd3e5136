using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Records;

namespace Dravitia.ProductData.UGL.Serialization
{
    public static class RecordDeserializer
    {
        /// <summary>
        /// Returns the <see cref="UglRecordBase"/>, serialized with respective attribute values from the provided <paramref name="uglLine"/> input
        /// </summary>
        /// <returns>A <see cref="UglRecordBase"/> with its properties set to the respective attribute's values. If
        /// the result is <c>null</c>, it means that the <paramref name="uglLine"/> is terminating or empty.</returns>
        public static UglRecordBase DeserializeUglRecord(string uglLine)
        {
            // Lines shorter than the 3-character record key cannot be typed and are skipped.
            if (uglLine == null || uglLine.Length < 3)
            {
                return null;
            }

            // An unknown key maps to the UglRecordType default, and if that default has no case in
            // the activator the result is null and the line is skipped.
            var record = RecordDeserializationActivator.CreateUglRecord((UglRecordType)EnumDeserializer.GetEnumValue(uglLine.Substring(0, 3), typeof(UglRecordType)));

            if (record == null)
            {
                // Empty lines are ignored as termination character
                return null;
            }

            // Properties are filled in place on the new instance.
            AttributeDeserializer.DeserializeRecordFromAttributes(uglLine, record);

            return record;
        }
    }
}

/*
 * Parses one Datanorm V4 text line into a record object. Lines starting with "V", in either case,
 * are cut into fixed-width fields; all other lines are split on semicolons. Field 0 then names the
 * record type, RecordDeserializationActivatorV4 creates the matching class, and
 * AttributeDeserializer fills its properties from the fields. Unknown record types, or lines the
 * activator cannot place, return null.
 */
using Dravitia.ProductData.Datanorm.Serialization.EnumConversion;
using System;

namespace Dravitia.ProductData.Datanorm.Serialization.V4
{
    public static class RecordDeserializerV4
    {
        public static RecordBase DeserializeDatanormRecord(string datanormLine)
        {
            if (string.IsNullOrWhiteSpace(datanormLine))
            {
                // Empty and whitespace-only lines are rejected with ArgumentNullException as well
                // as null.
                throw new ArgumentNullException(nameof(datanormLine));
            }

            string[] datanormLineRaw;
            // Custom header record section start with "V". These records are *not*
            // delimited by ";", using fixed field lengths instead
            if(datanormLine.StartsWith("V", StringComparison.InvariantCultureIgnoreCase))
            {
                // Splitting the custom header line into the fields according
                // to the spec:
                // https://www.datanorm.de/userdocs/download/file/8/221
                var fieldLengths = new int[]
                {
                    // Special value, 1 char fixed
                    1,
                    // Version of this record, 1 char fixed
                    1,
                    // Article number type, 6 chars fixed
                    6,
                    // Name supplier, 40 chars
                    40,
                    // Country supplier, 40 chars
                    40,
                    // Country code, 35 chars
                    35,
                    // Software company, 2 chars
                    2,
                    // Software version, 3 chars
                    3
                };

                // There is one slot per width, so a "V" line always yields exactly eight fields.
                // Fields past the end of the line become empty strings, and characters beyond the
                // 128 the widths cover are ignored.
                datanormLineRaw = new string[fieldLengths.Length];

                var linePos = 0;
                for (int i = 0; i < fieldLengths.Length; i++)
                {
                    // A field is cut at full width only while more characters follow it. A line
                    // ending exactly at a field boundary takes the branch below instead, which
                    // yields the same substring.
                    if(datanormLine.Length > (linePos + fieldLengths[i]))
                    {
                        datanormLineRaw[i] = datanormLine.Substring(linePos, fieldLengths[i]);
                        linePos += fieldLengths[i];
                    }
                    else if (datanormLine.Length > linePos)
                    {
                        // A short final field takes the rest of the line. For example, a
                        // 10-character line gives fields of 1, 1, 6 and 2 characters, then empty
                        // strings.
                        datanormLineRaw[i] = datanormLine.Substring(linePos);
                        linePos += datanormLineRaw[i].Length;
                    }
                    else
                    {
                        datanormLineRaw[i] = string.Empty;
                    }
                }
            }
            else
            {
                // Trailing semicolons are removed first, so "A;1;x;;;" gives three fields rather
                // than six. Empty fields in the middle of the line are kept.
                datanormLineRaw = datanormLine
               .TrimEnd(';')
               .Split(';');
            }

            if (datanormLineRaw.Length == 0)
            {
                return null;
            }

            return DeserializeRawLine(datanormLineRaw);
        }

        private static RecordBase DeserializeRawLine(string[] datanormLineRaw)
        {
            // Field 0 is passed untrimmed because GetEnumValue trims and upper-cases it. Text that
            // matches no record type yields RecordType's default value, which then goes through
            // the same table lookup.
            var recordType = (Common.Enums.RecordType)EnumDeserializer
                .GetEnumValue(datanormLineRaw[0], typeof(Common.Enums.RecordType));

            if (RecordDeserializationActivatorV4.RecordActivatorByType.ContainsKey(recordType))
            {
                // The factory may read further fields to choose a subclass. A null from it means
                // the line is not mapped, and AttributeDeserializer is skipped.
                var record = RecordDeserializationActivatorV4.RecordActivatorByType[recordType](datanormLineRaw);
                if (record == null)
                {
                    return null;
                }

                // This fills the record's properties in place from the raw fields before the
                // record is returned.
                AttributeDeserializer.DeserializeRecordFromAttributes(datanormLineRaw, record);

                return record;
            }

            return null;
        }
    }
}

using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Records;
using Dravitia.ProductData.UGL.Serialization.EnumConversion;
using System;
using System.Linq;

namespace Dravitia.ProductData.UGL.Serialization
{
    /// <summary>
    /// Produces one line without a line break; UglWriter adds the CRLF.
    /// </summary>
    public static class RecordSerializer
    {
        /// <summary>
        /// Serializes the <paramref name="record"/> into the associated UGL file format
        /// </summary>
        /// <returns>A <see cref="string"/> with the serialized <paramref name="record"/></returns>
        /// <exception cref="ArgumentNullException"><paramref name="record"/> is <c>null</c></exception>
        /// <exception cref="NotImplementedException">The <paramref name="record"/>'s type is not known or it has attributes that are not known</exception>
        public static string SerializeUglRecord(UglRecordBase record)
        {
            var recordType = record?.GetType() ?? throw new ArgumentNullException(nameof(record));

            if (!UglRecordPropertyLookupHelper.RecordAttributesByType.ContainsKey(recordType))
            {
                throw new NotImplementedException($"The record type {recordType} is not known.");
            }

            // Must use the same Order sorting as the deserializer so field offsets match on
            // reading back.
            var attributes = UglRecordPropertyLookupHelper.RecordAttributesByType[recordType]
                .OrderBy(p => p.Attribute.Order);

            // Each UGL record begins with a "schlüssel", a 3 character KeySchema, representing the record type
            var serializedRecord = EnumSerializer.GetUglEnumValue(record.RecordType).WithMaxLength(3).PadLeft(3, ' ');

            foreach (var attribute in attributes)
            {
                var attributeValue = attribute.PropertyInfo.GetValue(record);
                var attributeLength = attribute.Attribute.Length;

                switch (attribute.Attribute)
                {
                    case UglEnumValueAttribute:
                        {
                            // Padded but not truncated, so a code longer than the field shifts
                            // every later column.
                            var uglEnumValue = EnumSerializer.GetUglEnumValue(attributeValue);
                            serializedRecord += uglEnumValue.PadRight(attributeLength, ' ');
                        }
                        break;

                    // A default date is written as blanks, which the reader turns back into the
                    // default.
                    case UglDateValueAttribute _ when attributeValue is DateTime dateTime:
                        {
                            if (dateTime == default)
                            {
                                serializedRecord += new string(' ', attributeLength);
                            }
                            else
                            {
                                // Always 8 characters; the field length is not applied, so a date
                                // field declared with another length misaligns the following
                                // columns.
                                serializedRecord += $"{dateTime:yyyyMMdd}";
                            }
                        }
                        break;

                    case UglStringValueAttribute stringValueAttribute when attributeValue is string stringAttributeValue:
                        {
                            var processedInput = SerializeStringValue(stringAttributeValue, stringValueAttribute);
                            serializedRecord += processedInput;
                        }
                        break;

                    case UglDecimalValueAttribute uglDecimalValueAttribute when attributeValue is decimal decimalValue:
                        {
                            var processedInput = SerializeDecimal(decimalValue, attributeLength, uglDecimalValueAttribute.DigitsAfterComma);
                            serializedRecord += processedInput;
                        }
                        break;

                    case UglBoolValueAttribute uglBoolValueAttribute:
                        {

                            // Null values of nullable bools become blanks rather than FalseValue.
                            if (attributeValue is not bool nonNullableAttributeValue)
                            {
                                // Nullable bools always get serialized as " " regardless
                                // of the values to use for true/false
                                // Example: N5-SKOntoNR
                                serializedRecord += new string(' ', attributeLength);
                            }
                            else
                            {
                                if (nonNullableAttributeValue)
                                {
                                    serializedRecord += uglBoolValueAttribute.TrueValue.PadRight(attributeLength, ' ');
                                }
                                else
                                {
                                    serializedRecord += uglBoolValueAttribute.FalseValue.PadRight(attributeLength, ' ');
                                }
                            }
                        }
                        break;
                    default:
                        {

                            // Null strings, decimals and dates fall through to here and are
                            // written as blanks of the field length.
                            if (attributeValue == null)
                            {
                                // Nullable properties get serialized as empty strings if the attribute is not a "boolValue"
                                serializedRecord += new string(' ', attributeLength);
                            }
                            else
                            {
                                // A new implementation of the UglPropertyAttribute (besides UglStringValueAttribute and UglEnumValueAttribute)
                                // was used and not configured in the mapper
                                // This will only happen on implementation/development but never in production
                                throw new NotImplementedException("An unknown UGL field was encountered during serialization: " + attribute.Attribute.GetType().FullName);
                            }
                        }
                        break;
                }
            }

            return serializedRecord;
        }

        private static string SerializeStringValue(string uglValue, UglStringValueAttribute stringValueAttribute)
        {
            var attributeLength = stringValueAttribute.Length;

            // Line breaks are removed so that one record stays on one line, then the value is cut
            // or padded to exactly the field length.
            var processedInput = uglValue
                .WithoutLinebreaks()
                .WithMaxLength(attributeLength)
                .PadRight(attributeLength, ' ');

            return processedInput;
        }

        private static string SerializeDecimal(decimal value, int totalLength, int digitsAfterComma)
        {
            // Example: If a number with 3 decimals (e.g. 10.505m or 10.5m) has 2 digits after the comma
            // it will be serialized as 1051, or 1050 respectively
            while (digitsAfterComma > 0)
            {
                // Shifts the implied decimals into the integer part, matching the division on
                // reading.
                value *= 10;
                digitsAfterComma--;
            }

            // "0" format rounds away from zero, e.g. 10.505 × 100 = 1050.5 becomes "1051". Values
            // that are too long keep their first characters, and negative numbers keep their sign
            // in front of the padding zeros.
            var formatted = $"{value:0}"
                .WithMaxLength(totalLength);
            formatted = formatted.StartsWith("-", StringComparison.Ordinal)
                ? "-" + formatted.Substring(1).PadLeft(totalLength - 1, '0')
                : formatted.PadLeft(totalLength, '0');
            return formatted;
        }
    }
}

/*
 * Fills a record that already exists from one fixed-width UGL line. It takes the record type's
 * attributed properties from the shared lookup and sorts them by Order. It then walks them left to
 * right, using a running offset and each field's Length to cut the line. Each slice goes to a
 * parser for its attribute kind, which writes the property through reflection. Blank or
 * unparseable fields leave the property as it was, but bool fields are always written.
 */
using Dravitia.ProductData.Shared.Serialization;
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Records;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Dravitia.ProductData.UGL.Serialization
{
    internal static class AttributeDeserializer
    {
        /// <summary>
        /// Deserializes the <paramref name="uglLine"/> into the provided <paramref name="record"/>
        /// </summary>
        public static void DeserializeRecordFromAttributes(string uglLine, UglRecordBase record)
        {
            var recordType = record.GetType();

            // The indexer is used without a key check, so a record type missing from the lookup
            // fails here instead of yielding no fields.
            var attributes = UglRecordPropertyLookupHelper.RecordAttributesByType[recordType]
                .OrderBy(p => p.Attribute.Order);

            // Offset 3 skips the three-character record key, which RecordDeserializer has already
            // read to choose the record type.
            var currentLineIndex = 3;
            foreach (var attribute in attributes)
            {
                // There are some fields of length 0 that need to be set from the values of previous records
                // These will be filled in by the ServiceSpecification
                if (attribute.Attribute.Order == 0)
                {
                    currentLineIndex += attribute.Attribute.Length;
                    continue;
                }

                // A field is read only when it fits completely. With a 10-character line, a field
                // at offset 8 with length 4 needs 12 characters, so it is skipped whole and its
                // property stays unset.
                if (uglLine.Length < currentLineIndex + attribute.Attribute.Length)
                {
                    // If the actual line is shorter than expected, we continue without failing
                    currentLineIndex += attribute.Attribute.Length;
                    continue;
                }

                var uglField = uglLine.Substring(currentLineIndex, attribute.Attribute.Length);
                switch (attribute.Attribute)
                {
                    case UglStringValueAttribute _:
                        DeserializeStringValueAttribute(record, attribute.PropertyInfo, uglField);
                        break;
                    case UglEnumValueAttribute _:
                        DeserializeEnumValueAttribute(record, attribute.PropertyInfo, uglField);
                        break;
                    case UglDecimalValueAttribute uglDecimalValueAttribute:
                        DeserializeUglDecimalValueAttribute(record, attribute.PropertyInfo, uglField, uglDecimalValueAttribute);
                        break;
                    case UglDateValueAttribute _:
                        DeserializeUglDateValueAttribute(record, attribute.PropertyInfo, uglField);
                        break;
                    case UglBoolValueAttribute boolValueAttribute:
                        DeserializeUglBoolValueAttribute(record, attribute.PropertyInfo, uglField, boolValueAttribute);
                        break;
                    default:
                        // Only happens when a new implementation of the UglPropertyAttributeBase is
                        // added - this will/should never happen in production code
                        throw new NotImplementedException($"There is no implementation to deserialize {attribute.PropertyInfo}");
                }

                // The offset grows after every field, skipped ones included, so later fields stay
                // at their fixed columns.
                currentLineIndex += attribute.Attribute.Length;
            }
        }

        /// <summary>
        /// A whitespace-only field keeps the property's current value; otherwise only trailing
        /// padding is removed, so leading spaces stay part of the value.
        /// </summary>
        private static void DeserializeStringValueAttribute(UglRecordBase record, PropertyInfo propertyInfo, string uglField)
        {
            if (!string.IsNullOrWhiteSpace(uglField))
            {
                propertyInfo.SetValue(record, uglField.TrimEnd());
            }
        }

        /// <summary>
        /// A blank code is skipped, so the property keeps its current value instead of the fallback
        /// default that EnumDeserializer gives for unknown codes.
        /// </summary>
        private static void DeserializeEnumValueAttribute(UglRecordBase record, PropertyInfo propertyInfo, string uglField)
        {
            if (!string.IsNullOrWhiteSpace(uglField))
            {
                EnumDeserializer.SetPropertyValueFromUglEnum(uglField, propertyInfo, record);
            }
        }

        private static void DeserializeUglDecimalValueAttribute(UglRecordBase record, PropertyInfo propertyInfo, string uglField, UglDecimalValueAttribute decimalValueAttribute)
        {
            if (TryParseUglDecimal(uglField, out var parsedDecimal, decimalValueAttribute.DigitsAfterComma))
            {
                propertyInfo.SetValue(record, parsedDecimal);
            }
        }

        /// <summary>
        /// Fields carry no decimal separator, so the parsed number is divided by ten once per
        /// implied digit: "001050" with 2 digits parses as 1050 and becomes 10.50. A field that
        /// does not parse returns false, and the caller leaves the property untouched.
        /// </summary>
        private static bool TryParseUglDecimal(string uglField, out decimal parsedDecimal, int digitsAfterComma)
        {
            if (decimal.TryParse(uglField, out var result))
            {
                while (digitsAfterComma > 0)
                {
                    digitsAfterComma--;
                    result /= 10;
                }

                parsedDecimal = result;
                return true;
            }

            parsedDecimal = default;
            return false;
        }

        private static void DeserializeUglDateValueAttribute(UglRecordBase record, PropertyInfo propertyInfo, string uglField)
        {
            var dateTime = default(DateTime);

            try
            {
                // The pattern looks for eight digits in year, month, day order and allows a space
                // in place of a leading zero in month or day. The parts are then cut at fixed
                // positions: characters 0-3 are the year, 4-5 the month and 6-7 the day.
                if (Regex.IsMatch(uglField, @"([12]\d{3}([0 ][1-9]|1[0-2])([0 ][1-9]|[12]\d|3[01]))"))
                {
                    var year = Convert.ToInt32(uglField.Substring(0, 4), CultureInfo.InvariantCulture);
                    var month = Convert.ToInt32(uglField.Substring(4, 2), CultureInfo.InvariantCulture);
                    var day = Convert.ToInt32(uglField.Substring(6, 2), CultureInfo.InvariantCulture);

                    dateTime = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc);
                }
            }
            catch (ArgumentOutOfRangeException) // This may result from overflow in ints or non-existing dates
            {
            }

            // The default value stands for a blank or failed field, so the property is set only
            // when a real date was built.
            if (dateTime != default(DateTime))
            {
                propertyInfo.SetValue(record, dateTime);
            }
        }

        /// <summary>
        /// Only a case-insensitive match with TrueValue gives true. Any other content, including
        /// blanks or values with extra padding, sets false.
        /// </summary>
        private static void DeserializeUglBoolValueAttribute(UglRecordBase record, PropertyInfo propertyInfo, string uglField, UglBoolValueAttribute uglBoolValueAttribute)
        {
            if (uglField.Equals(uglBoolValueAttribute.TrueValue, StringComparison.InvariantCultureIgnoreCase))
            {
                propertyInfo.SetValue(record, true);
            }
            else
            {
                propertyInfo.SetValue(record, false);
            }
        }
    }
}

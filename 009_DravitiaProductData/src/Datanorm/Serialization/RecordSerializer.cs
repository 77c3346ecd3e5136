/*
 * Turns a record back into one Datanorm line. It walks the cached field list for the record's
 * type, appending each field's text followed by a semicolon; the V4 HeaderRecord is sent to a
 * fixed-width layout instead. Record type, enum and constant fields are always written. Every
 * other kind needs a true ShouldSerialize<PropertyName> property on the record and a value of the
 * expected type, or its slot stays empty while its semicolon is still written. Decimals lose their
 * separator by being scaled up, and strings lose line breaks and semicolons before being limited
 * to a maximum length.
 */
using System;
using System.Linq;
using System.Reflection;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Datanorm.Serialization.EnumConversion;
using Dravitia.ProductData.Datanorm.V4.Enums;
using Dravitia.ProductData.Datanorm.V4.Records;
using Dravitia.ProductData.Shared.Serialization;
using TextRecord = Dravitia.ProductData.Datanorm.V5.Records.TextRecord;
using TextType = Dravitia.ProductData.Datanorm.V5.Enums.TextType;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    public static class RecordSerializer
    {
        /// <summary>
        /// Throws ArgumentNullException for null, and NotImplementedException for a type that has
        /// no entry in the attribute cache.
        /// </summary>
        public static string SerializeDatanormRecord(RecordBase record)
        {
            if(record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            var recordType = record.GetType();
            if (!DatanormRecordPropertyLookupHelper.RecordAttributesByType.ContainsKey(recordType))
            {
                throw new NotImplementedException($"The record type {recordType} is not known.");
            }

            if (recordType == typeof(HeaderRecord))
            {
                return SerializeDatanormV4HeaderRecord(record as HeaderRecord);
            }
            var recordAttributes = DatanormRecordPropertyLookupHelper.RecordAttributesByType[recordType];
            var recordString = string.Empty;
            foreach (var datanormField in recordAttributes)
            {
                var propertyValue = datanormField.PropertyInfo.GetValue(record);

                // For WorkAmount this reads ShouldSerializeWorkAmount through reflection on every
                // field. A missing property counts as false, and a property of a type other than
                // bool makes the cast throw InvalidCastException.
                var shouldDatanormFieldBeSerialized = (bool?) record.GetType()
                                                          .GetProperties()
                                                          .FirstOrDefault(p =>
                                                              p.Name == "ShouldSerialize" + datanormField.PropertyInfo.Name)
                                                          ?.GetValue(record) ??
                                                      // If there is no property on the datanorm record
                                                      // indicating if a datanorm field should be serialized,
                                                      // then it is not serialized
                                                      false;

                switch (datanormField.Attribute)
                {
                    case DatanormRecordTypeAttribute _:
                    case DatanormEnumValueAttribute _:
                        recordString += EnumSerializer.GetDatanormEnumValue(propertyValue);
                        break;
                    // This field is fixed and not settable, therefore it always has to be serialized
                    case DatanormConstantValueAttribute _:
                        recordString += propertyValue?.ToString();
                        break;
                    // 15 March 2024 is written as "15032024" when reversed, otherwise as
                    // "20240315".
                    case DatanormDateValueAttribute dateAttribute
                        when propertyValue is DateTime datanormDate && shouldDatanormFieldBeSerialized:
                        if(dateAttribute.IsReversedOrder)
                        {
                            recordString += $"{datanormDate:ddMMyyyy}";
                            break;
                        }
                        recordString += $"{datanormDate:yyyyMMdd}";
                        break;
                    case DatanormStringValueAttribute stringValueAttribute
                        when propertyValue is string datanormString && shouldDatanormFieldBeSerialized:
                        recordString += SerializeStringValue(datanormString, stringValueAttribute, record);
                        break;
                    case DatanormIntegerValueAttribute intValueAttribute
                        when propertyValue is int datanormInt && shouldDatanormFieldBeSerialized:
                    {
                        // With MaxLength 2, the value 7 is written as "7", or as "07" when
                        // IsLeftPadded. With MaxLength 0, PadLeft(0) leaves the text as it is.
                        var intValue = intValueAttribute.MaxLength > 0
                            ? $"{datanormInt:0}".WithMaxLength(intValueAttribute.MaxLength)
                            : $"{datanormInt:0}";
                        if (intValueAttribute.IsLeftPadded)
                        {
                            intValue = intValue.PadLeft(intValueAttribute.MaxLength, '0');
                        }

                        recordString += intValue;
                    }
                        break;
                    case DatanormDecimalValueAttribute decimalValueAttribute
                        when propertyValue is decimal datanormDecimal && shouldDatanormFieldBeSerialized:
                        recordString += SerializeDecimal(datanormDecimal, decimalValueAttribute.DigitsBeforeComma,
                            decimalValueAttribute.DigitsAfterComma);
                        break;
                    // Unlike the fixed decimal case, both digit counts come from
                    // GetDynamicDecimalLengths for this property and record.
                    case DatanormVariableLengthDecimalValueAttribute variableLengthDecimalValue
                        when propertyValue is decimal variableLengthDecimal && shouldDatanormFieldBeSerialized:
                        var decimalLengths =
                            VariableLengthDecimalValueDeserializer.GetDynamicDecimalLengths(datanormField.PropertyInfo, record);
                        recordString += SerializeDecimal(variableLengthDecimal, decimalLengths.DigitsBeforeComma,
                            decimalLengths.DigitsAfterComma);
                        break;
                    case DatanormBoolValueAttribute datanormBoolValueAttribute
                        when propertyValue is bool datanormBool && shouldDatanormFieldBeSerialized:
                    {
                        if(datanormBool)
                        {
                            recordString += datanormBoolValueAttribute.TrueValue;
                            break;
                        }

                        recordString += datanormBoolValueAttribute.FalseValue;
                    }
                        break;
                    case DatanormStringOrDecimalValueAttribute stringOrDecimalValueAttribute
                        when propertyValue is StringOrDecimalValue stringOrDecimalValue && shouldDatanormFieldBeSerialized:
                            recordString += SerializeStringOrDecimalValue(record, datanormField.PropertyInfo, stringOrDecimalValueAttribute, stringOrDecimalValue);
                        break;
                    // Besides unknown attribute kinds, a flagged field whose value is null or of
                    // an unexpected type also lands here and throws, because every when clause
                    // above failed.
                    default:
                        if (shouldDatanormFieldBeSerialized)
                        {
                            throw new NotImplementedException(
                                $"An unknown Datanorm field was encountered during serialization: {datanormField.Attribute.GetType().FullName}");
                        }
                        break;
                }
                // Skipped fields still contribute their semicolon, keeping later fields in place.
                // Only empty slots at the end are collapsed by the final trim: "A;;;" becomes
                // "A;".
                recordString += ";";
            }

            // Remove unnecessary semicolons, not expandable fields at the end
            return recordString.TrimEnd(';') + ";";
        }

        /// <summary>
        /// The V4 header is the only record that uses fixed-width fields instead of semicolon separators,
        /// therefore we have to serialize the header in another extra section
        /// </summary>
        private static string SerializeDatanormV4HeaderRecord(HeaderRecord headerRecord)
        {
            // The result is always 128 characters: "V " (2), the ddMMyy date (6), descriptions of
            // 40, 40 and 35, the literal "04" (2) and the currency (3). PadRight followed by the
            // length limit gives each slot its exact width, and spaces fill any slot not flagged
            // or null.
            return "V "
                   + (headerRecord.ShouldSerializeCreationDate ? $"{headerRecord.CreationDate:ddMMyy}" : new string(' ', 6))
                   + (headerRecord.ShouldSerializeDescription01 && headerRecord.Description01 != null
                       ? WithoutIllegalDatanormCharacters(headerRecord.Description01).PadRight(40, ' ').WithMaxLength(40)
                       : new string(' ', 40))
                   + (headerRecord.ShouldSerializeDescription02 && headerRecord.Description02 != null
                       ? WithoutIllegalDatanormCharacters(headerRecord.Description02).PadRight(40, ' ').WithMaxLength(40)
                       : new string(' ', 40))
                   + (headerRecord.ShouldSerializeDescription03 && headerRecord.Description03 != null
                       ? WithoutIllegalDatanormCharacters(headerRecord.Description03).PadRight(35, ' ').WithMaxLength(35)
                       : new string(' ', 35))
                   + "04"
                   + (headerRecord.ShouldSerializeCurrency && headerRecord.Currency != null
                       ? WithoutIllegalDatanormCharacters(headerRecord.Currency).PadRight(3, ' ').WithMaxLength(3)
                       : new string(' ', 3));
        }

        /// <summary>
        /// Only the V5 TextRecord supports a dynamic length; any other record whose attribute has
        /// HasDynamicMaxLength throws NotImplementedException. Illegal characters are stripped
        /// before the length limit is applied, so the limit counts the cleaned text.
        /// </summary>
        private static string SerializeStringValue(string datanormValue, DatanormStringValueAttribute stringValueAttribute,
            RecordBase record)
        {
            var maxLength = 0;
            if (stringValueAttribute.HasDynamicMaxLength)
            {
                switch (record)
                {
                    // The text record is special in that when the text type is in the first
                    // five segments, text value will be trimmed to 40 characters, otherwise to 70
                    case TextRecord textRecord
                        when textRecord.TextType == TextType.FirstOrSecondSegment
                             || textRecord.TextType == TextType.ThirdOrFourthSegment
                             || textRecord.TextType == TextType.FifthSegment:
                        maxLength = 40;
                        break;
                    case TextRecord _:
                        maxLength = 70;
                        break;
                    default:
                        throw new NotImplementedException(
                            "There is no implementation to serialize the text with dynamic length.");
                }
            }
            else
            {
                maxLength = stringValueAttribute.MaxLength;
            }

            return WithoutIllegalDatanormCharacters(datanormValue).WithMaxLength(maxLength);
        }

        /// <summary>
        /// Multiplies by ten once per implied decimal place, then formats with "0", which rounds
        /// off any remaining fraction. Example: 12.5 with 5 and 1 becomes 125, written as "125"
        /// within 6 characters; 1.234 with 2 and 2 becomes 123.4, written as "123".
        /// </summary>
        private static string SerializeDecimal(decimal value, int digitsBeforeComma, int digitsAfterComma)
        {
            var fieldMaxLength = digitsBeforeComma + digitsAfterComma;
            while (digitsAfterComma > 0)
            {
                // Datanorm uses a "floating" decimal point, therefore the number will just
                // be the value that we have, times ten for each format after comma
                value *= 10;
                digitsAfterComma--;
            }

            return $"{value:0}".WithMaxLength(fieldMaxLength);
        }

        /// <summary>
        /// Semicolons are removed because they separate fields, and line breaks because each record
        /// occupies one line.
        /// </summary>
        private static string WithoutIllegalDatanormCharacters(this string original)
        {
            return original.WithoutLinebreaks().Replace(";", string.Empty, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// A decimal value takes precedence over a string value when both are set. For
        /// PriceChangeRecord a Factor flag gives three implied places, for example 1.25 as "1250";
        /// any other flag gives two, for example 12.5 as "1250". A decimal on any other record type
        /// throws NotImplementedException. A string is cleaned and limited to StringMaxLength, and
        /// when neither value is set the field is left empty.
        /// </summary>
        private static string SerializeStringOrDecimalValue(RecordBase record, PropertyInfo propertyInfo, DatanormStringOrDecimalValueAttribute stringOrDecimalValueAttribute, StringOrDecimalValue stringOrDecimal)
        {
            if (stringOrDecimal?.HasDecimalValueSet == true)
            {
                if (record is PriceChangeRecord priceChangeRecord)
                {
                    // Check if the related discount flag is a factor

                    var priceChangeDiscountFlag = PriceChangeDiscountFlag.Unknown;
                    if (propertyInfo.Name == nameof(PriceChangeRecord.Discount01a))
                    {
                        priceChangeDiscountFlag = priceChangeRecord.PriceChangeDiscountFlag01a;

                    } else if (propertyInfo.Name == nameof(PriceChangeRecord.Discount02a))
                    {
                        priceChangeDiscountFlag = priceChangeRecord.PriceChangeDiscountFlag02a;

                    }
                    else if (propertyInfo.Name == nameof(PriceChangeRecord.Discount03a))
                    {
                        priceChangeDiscountFlag = priceChangeRecord.PriceChangeDiscountFlag03a;
                    }

                    if (priceChangeDiscountFlag == PriceChangeDiscountFlag.Factor)
                    {
                        return SerializeDecimal(stringOrDecimal.DecimalValue, 1, 3);
                    }
                    return SerializeDecimal(stringOrDecimal.DecimalValue, 2, 2);
                }

                throw new NotImplementedException(
                    "There is no implementation to serialize the StringOrDecimalValue for the current record.");
            }

            if (stringOrDecimal?.HasStringValueSet == true)
            {
                var datanormLength = stringOrDecimalValueAttribute.StringMaxLength;
                return (stringOrDecimal.StringValue ?? String.Empty).WithoutIllegalDatanormCharacters().WithMaxLength(datanormLength);
            }

            return string.Empty;
        }
    }
}

/*
 * Fills a record's properties from a Datanorm line that has already been split into fields. Each
 * field index is matched to the property whose field attribute has that Order, using the attribute
 * list cached for the record's runtime type in DatanormRecordPropertyLookupHelper. Before that,
 * RawLineRepairer may re-split the line if it has more fields than the type has properties. The
 * attribute kind then picks one helper, which converts the text and sets it through reflection.
 * Blank or unparsable fields mostly leave the property at its current value, but bool fields are
 * always overwritten.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Datanorm.V4.Enums;
using Dravitia.ProductData.Datanorm.V4.Records;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    /// <summary>
    /// Keeps no state of its own; each call works only on the given line and record, plus the
    /// attribute cache built once in the lookup helper's static constructor.
    /// </summary>
    internal static class AttributeDeserializer
    {
        /// <summary>
        /// Fields are applied in index order, so setters that touch other properties interact. For
        /// ServiceRecord, the Position setter at Order 16 replaces the hierarchy levels read at
        /// Orders 13 to 15. Likewise, the PriceChangeRecord discount flags must sit at a lower
        /// Order than their discount fields for the string-or-decimal helper to see them.
        /// </summary>
        public static void DeserializeRecordFromAttributes(string[] datanormLineRaw, RecordBase record)
        {
            var recordType = record.GetType();
            // The dictionary indexer throws KeyNotFoundException for a record type that has no
            // cached entry.
            var attributes = DatanormRecordPropertyLookupHelper.RecordAttributesByType[recordType];
            // From here on, indices refer to the possibly rebuilt array. The repair call also
            // throws ArgumentNullException for a null line or an empty attribute list.
            datanormLineRaw = RawLineRepairer.TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(datanormLineRaw, attributes, recordType);
            // The loop runs over the fields actually present, so a short line leaves the
            // properties for its missing trailing fields untouched.
            for (var i = 0; i < datanormLineRaw.Length; i++)
            {
                // The whole attribute list is scanned for every field. If two properties share an
                // Order, only the first one in list order gets the value.
                var recordPropertyInfo = attributes.FirstOrDefault(p => p.Attribute.Order == i);
                // Indices that no property claims, such as gaps in the Order numbers, are skipped.
                if(recordPropertyInfo == null)
                {
                    continue;
                }
                // Fields are trimmed, so padding spaces never reach string values or the number
                // parsers. Date fields keep their leading spaces because they are read by position.
                var datanormField = datanormLineRaw[i].Trim();
                var attribute = recordPropertyInfo.Attribute;

                switch (attribute)
                {
                    case DatanormStringValueAttribute _:
                        DeserializeStringValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField);
                        break;
                    // The Datanorm Record Type and constant values have no need to be deserialized
                    case DatanormRecordTypeAttribute _:
                    case DatanormConstantValueAttribute _:
                        break;
                    case DatanormEnumValueAttribute _:
                        DeserializeEnumValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField);
                        break;
                    case DatanormIntegerValueAttribute _:
                        DeserializeDatanormIntegerValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField);
                        break;
                    case DatanormVariableLengthDecimalValueAttribute _:
                        DeserializeDatanormVariableLengthDecimalValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField);
                        break;
                    case DatanormDecimalValueAttribute decimalAttribute:
                        // Has to come after the VariableLengthDecimalValue because the derives are identical
                        DeserializeDatanormDecimalValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField, decimalAttribute);
                        break;
                    case DatanormDateValueAttribute dateValueAttribute:
                        // Only trailing padding is removed here, so a reversed eight-digit date "
                        // 5 32024" keeps its length of 8 and reads as day 5, month 3, year 2024.
                        DeserializeDatanormDateValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormLineRaw[i].TrimEnd(), dateValueAttribute);
                        break;
                    case DatanormBoolValueAttribute boolValueAttribute:
                        DeserializeDatanormBoolValueAttribute(record, recordPropertyInfo.PropertyInfo, datanormField, boolValueAttribute);
                        break;
                    case DatanormStringOrDecimalValueAttribute stringOrDecimalValueAttribute:
                        DeserializeStringOrDecimalValueAttribute(record, recordPropertyInfo.PropertyInfo,
                            datanormField);
                        break;
                    default:
                        // Reached by any attribute kind that matches none of the cases above, so a
                        // new attribute type needs a branch here before a record can use it.
                        throw new NotImplementedException($"There is no implementation to deserialize {recordPropertyInfo.PropertyInfo}");
                }
            }
        }

        /// <summary>
        /// Only PriceChangeRecord is supported; any other record type throws
        /// NotImplementedException. For Discount01a to Discount03a, the matching
        /// PriceChangeDiscountFlag decides how the text is read. A discount group keeps the raw
        /// text, discount and surcharge get two implied decimal places, and factor gets three. The
        /// value object is assigned even when the flag is Unknown, the property is some other one,
        /// or parsing fails; in those cases neither value is filled in.
        /// </summary>
        private static void DeserializeStringOrDecimalValueAttribute(RecordBase record, PropertyInfo propertyInfo,
            string datanormField)
        {
            var handled = false;
            var stringOrDecimalValue = new StringOrDecimalValue();

            if (record is PriceChangeRecord changeRecord)
            {
                handled = true;
                var priceChangeDiscountFlag = PriceChangeDiscountFlag.Unknown;
                switch (propertyInfo.Name)
                {
                    case nameof(PriceChangeRecord.Discount01a):
                        priceChangeDiscountFlag = changeRecord.PriceChangeDiscountFlag01a;
                        break;
                    case nameof(PriceChangeRecord.Discount02a):
                        priceChangeDiscountFlag = changeRecord.PriceChangeDiscountFlag02a;
                        break;
                    case nameof(PriceChangeRecord.Discount03a):
                        priceChangeDiscountFlag = changeRecord.PriceChangeDiscountFlag03a;
                        break;
                }

                // Example: the field "1250" gives 12.50 under Discount or Surcharge, 1.250 under
                // Factor, and the string "1250" under DiscountGroup.
                switch (priceChangeDiscountFlag)
                {
                    case PriceChangeDiscountFlag.Unknown:
                        break;
                    case PriceChangeDiscountFlag.DiscountGroup:
                        stringOrDecimalValue.StringValue = datanormField;
                        break;
                    case PriceChangeDiscountFlag.Discount:
                        if (!TryParseDatanormDecimal(datanormField, out var discountDecimal, 2))
                        {
                            break;
                        }
                        stringOrDecimalValue.DecimalValue = discountDecimal;
                        break;
                    case PriceChangeDiscountFlag.Factor:
                        if (!TryParseDatanormDecimal(datanormField, out var factor, 3))
                        {
                            break;
                        }
                        stringOrDecimalValue.DecimalValue = factor;
                        break;
                    case PriceChangeDiscountFlag.Surcharge:
                        if (!TryParseDatanormDecimal(datanormField, out var surchargeDecimal, 2))
                        {
                            break;
                        }
                        stringOrDecimalValue.DecimalValue = surchargeDecimal;
                        break;
                }
            }

            if (handled)
            {
                propertyInfo.SetValue(record, stringOrDecimalValue);
                return;
            }

            throw new NotImplementedException($"There is no implementation to deserialize {propertyInfo}");
        }

        /// <summary>
        /// An empty or whitespace-only field does not overwrite the property, so it keeps whatever
        /// value it had before.
        /// </summary>
        private static void DeserializeStringValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField)
        {
            if(!string.IsNullOrWhiteSpace(datanormField))
            {
                propertyInfo.SetValue(record, datanormField);
            }
        }

        private static void DeserializeEnumValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField)
        {
            if(!string.IsNullOrWhiteSpace(datanormField))
            {
                EnumConversion.EnumDeserializer.SetPropertyValueFromDatanormEnum(datanormField, propertyInfo, record);
            }
        }

        /// <summary>
        /// int.TryParse accepts an optional sign. An empty or non-numeric field, or one too large
        /// for int, leaves the property unchanged.
        /// </summary>
        private static void DeserializeDatanormIntegerValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField)
        {
            if(int.TryParse(datanormField, out var parsedInt))
            {
                propertyInfo.SetValue(record, parsedInt);
            }
        }

        /// <summary>
        /// The digit counts are worked out per property and record by
        /// VariableLengthDecimalValueDeserializer. Only DigitsAfterComma matters for reading.
        /// </summary>
        private static void DeserializeDatanormVariableLengthDecimalValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField)
        {
            var decimalLengths = VariableLengthDecimalValueDeserializer.GetDynamicDecimalLengths(propertyInfo, record);
            if (TryParseDatanormDecimal(datanormField, out var parsedDecimal, decimalLengths.DigitsAfterComma))
            {
                propertyInfo.SetValue(record, parsedDecimal);
            }
        }

        private static void DeserializeDatanormDecimalValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField, DatanormDecimalValueAttribute decimalValueAttribute)
        {
            if (TryParseDatanormDecimal(datanormField, out var parsedDecimal, decimalValueAttribute.DigitsAfterComma))
            {
                propertyInfo.SetValue(record, parsedDecimal);
            }
        }

        /// <summary>
        /// Parses with decimal.TryParse under the current culture, then divides by ten once per
        /// implied decimal place. For example, "12345" with 2 gives 123.45, and with 0 or a
        /// negative count the number is left unscaled. On failure it returns false and
        /// parsedDecimal is zero.
        /// </summary>
        private static bool TryParseDatanormDecimal(string datanormField, out decimal parsedDecimal, int digitsAfterComma)
        {
            if (decimal.TryParse(datanormField, out parsedDecimal))
            {
                for (; digitsAfterComma > 0; digitsAfterComma--)
                {
                    // Datanorm just stores the number, but without the decimal separator
                    parsedDecimal /= 10;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// IsSixDigitDate and IsReversedOrder select one of four layouts: YYMMDD, DDMMYY, YYYYMMDD
        /// or DDMMYYYY. The pattern test decides whether to read at all, and the parts are then
        /// taken from fixed offsets at the start of the field. A field that is too short, or an
        /// impossible date such as 31 February, raises ArgumentOutOfRangeException from Substring
        /// or the DateTime constructor. That exception is caught and the property is left
        /// unchanged.
        /// </summary>
        private static void DeserializeDatanormDateValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField, DatanormDateValueAttribute datanormDateValueAttribute)
        {
            var parsedDate = new DateTime();

            try
            {
                int parsedYear;
                int parsedMonth;
                int parsedDay;
                if (datanormDateValueAttribute.IsSixDigitDate)
                {
                    if (datanormDateValueAttribute.IsReversedOrder)
                    {
                        var regex = Regex.IsMatch(datanormField, @"([0 ][1-9]|[12]\d|3[01])([ 0][1-9]|1[0-2])([12]\d)");
                        if (regex)
                        {
                            // Six-digit years add 2000, and the pattern only admits 10 to 29, so
                            // years fall between 2010 and 2029. Example: "150324" gives 15 March
                            // 2024.
                            parsedYear = Convert.ToInt32(datanormField.Substring(4, 2), CultureInfo.InvariantCulture) + 2000;
                            parsedMonth = Convert.ToInt32(datanormField.Substring(2, 2), CultureInfo.InvariantCulture);
                            parsedDay = Convert.ToInt32(datanormField.Substring(0, 2), CultureInfo.InvariantCulture);
                            parsedDate = new DateTime(parsedYear, parsedMonth, parsedDay, 0, 0, 0, DateTimeKind.Utc);
                        }
                    }
                    else
                    {
                        var regex = Regex.IsMatch(datanormField, @"([12]\d([0 ][1-9]|1[0-2])([0 ][1-9]|[12]\d|3[01]))");
                        if (regex)
                        {
                            // Non-reversed six-digit example: "240315" gives year 2024, month 3,
                            // day 15.
                            parsedYear = Convert.ToInt32(datanormField.Substring(0, 2), CultureInfo.InvariantCulture) + 2000;
                            parsedMonth = Convert.ToInt32(datanormField.Substring(2, 2), CultureInfo.InvariantCulture);
                            parsedDay = Convert.ToInt32(datanormField.Substring(4, 2), CultureInfo.InvariantCulture);
                            parsedDate = new DateTime(parsedYear, parsedMonth, parsedDay, 0, 0, 0, DateTimeKind.Utc);
                        }
                    }
                }
                else
                {
                    if (datanormDateValueAttribute.IsReversedOrder)
                    {
                        var regex = Regex.IsMatch(datanormField, @"([0 ][1-9]|[12]\d|3[01])([ 0][1-9]|1[0-2])([12]\d{3})");
                        if (regex)
                        {
                            parsedYear = Convert.ToInt32(datanormField.Substring(4, 4), CultureInfo.InvariantCulture);
                            parsedMonth = Convert.ToInt32(datanormField.Substring(2, 2), CultureInfo.InvariantCulture);
                            parsedDay = Convert.ToInt32(datanormField.Substring(0, 2), CultureInfo.InvariantCulture);
                            parsedDate = new DateTime(parsedYear, parsedMonth, parsedDay, 0, 0, 0, DateTimeKind.Utc);
                        }
                    }
                    else
                    {
                        var regex = Regex.IsMatch(datanormField, @"([12]\d{3}([0 ][1-9]|1[0-2])([0 ][1-9]|[12]\d|3[01]))");
                        if (regex)
                        {
                            // Eight-digit example: "20240315" gives year 2024, month 3, day 15.
                            // The pattern limits the year to 1000 to 2999.
                            parsedYear = Convert.ToInt32(datanormField.Substring(0, 4), CultureInfo.InvariantCulture);
                            parsedMonth = Convert.ToInt32(datanormField.Substring(4, 2), CultureInfo.InvariantCulture);
                            parsedDay = Convert.ToInt32(datanormField.Substring(6, 2), CultureInfo.InvariantCulture);
                            parsedDate = new DateTime(parsedYear, parsedMonth, parsedDay, 0, 0, 0, DateTimeKind.Utc);
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            // The default DateTime serves as the "nothing parsed" marker, covering both an
            // unmatched pattern and a caught exception.
            if (parsedDate != default(DateTime))
            {
                propertyInfo.SetValue(record, parsedDate);
            }
        }

        /// <summary>
        /// Compares with TrueValue using an invariant, case-insensitive comparison. Every other
        /// text, including an empty field or the attribute's FalseValue, sets false.
        /// </summary>
        private static void DeserializeDatanormBoolValueAttribute(RecordBase record, PropertyInfo propertyInfo, string datanormField, DatanormBoolValueAttribute datanormBoolValueAttribute)
        {
            if(datanormField.Equals(datanormBoolValueAttribute.TrueValue, StringComparison.InvariantCultureIgnoreCase))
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

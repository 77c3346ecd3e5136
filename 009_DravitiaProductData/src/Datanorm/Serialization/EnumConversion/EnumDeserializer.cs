/*
 * Turns Datanorm text into the enum value of a given type, and can write that value into a record
 * property through reflection. Lookup goes through DatanormEnumLookupHelper: the text is trimmed
 * and upper-cased, then looked up in the map for that type. Text the map lacks gives the type's
 * default value, while an enum type missing from the helper's tables throws
 * NotImplementedException.
 */
using System;
using System.Reflection;
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.Serialization.EnumConversion
{
    public static class EnumDeserializer
    {
        public static object GetEnumValue(string datanormEnum, Type enumType)
        {
            if (datanormEnum == null)
            {
                throw new ArgumentNullException(nameof(datanormEnum));
            }

            if (enumType == null)
            {
                throw new ArgumentNullException(nameof(enumType));
            }

            if (DatanormEnumLookupHelper.EnumLookupMapByDatanormEnum.ContainsKey(enumType))
            {
                // Normalising first means input " x " matches a key stored as "X".
                datanormEnum = datanormEnum.Trim().ToUpperInvariant();
                if (DatanormEnumLookupHelper.EnumLookupMapByDatanormEnum[enumType].ContainsKey(datanormEnum))
                {
                    return DatanormEnumLookupHelper.EnumLookupMapByDatanormEnum[enumType][datanormEnum];
                }
                // Text not found in the map falls back to the type's default instead of throwing,
                // so bad input is silently turned into a valid value.
                return DatanormEnumLookupHelper.DefaultValueByDatanormEnum[enumType];
            }

            throw new NotImplementedException(
               $"There is no implementation to deserialize Datanorm enums of type {enumType}");
        }

        public static void SetPropertyValueFromDatanormEnum(string datanormEnum, PropertyInfo propertyInfo,
            RecordBase record)
        {
            if (datanormEnum == null)
            {
                throw new ArgumentNullException(nameof(datanormEnum));
            }

            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            // The property's declared type is used as the enum type, so a property whose type is
            // not registered in the helper throws from GetEnumValue.
            var enumValue = GetEnumValue(datanormEnum, propertyInfo.PropertyType);
            if (enumValue != null)
            {
                propertyInfo.SetValue(record, enumValue);
                return;
            }

            throw new NotImplementedException(
                $"There is no implementation to deserialize Datanorm enums of type {propertyInfo.PropertyType}");
        }
    }
}

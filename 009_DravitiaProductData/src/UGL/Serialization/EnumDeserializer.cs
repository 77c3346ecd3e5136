using Dravitia.ProductData.UGL.Records;
using Dravitia.ProductData.UGL.Serialization.EnumConversion;
using System;
using System.Reflection;

namespace Dravitia.ProductData.UGL.Serialization
{
    public static class EnumDeserializer
    {
        /// <summary>
        /// Returns the enum value for a particular UGL enum value
        /// </summary>
        /// <param name="uglEnum">The UGL enum text value, e.g. "AU" in an UGL file for Auftragsposition (article)</param>
        /// <param name="enumType">The type of the enum, e.g. RecordType or AviseringsType</param>
        /// <returns>The actual enum type, not cast to <see cref="object"/></returns>
        /// <exception cref="ArgumentNullException"><paramref name="uglEnum"/> or <paramref name="enumType"/> are <c>null</c></exception>
        /// <exception cref="NotImplementedException">There's no implementation to deserialize the provided <paramref name="enumType"/></exception>
        public static object GetEnumValue(string uglEnum, Type enumType)
        {
            if (uglEnum == null)
            {
                throw new ArgumentNullException(nameof(uglEnum));
            }

            if (enumType == null)
            {
                throw new ArgumentNullException(nameof(enumType));
            }

            // Only types registered in UglEnumLookupHelper can be read; any other type throws
            // below.
            if (UglEnumLookupHelper.EnumLookupMapByUglEnum.ContainsKey(enumType))
            {
                // Keys are stored trimmed and upper case, so "au " and "AU" match the same entry.
                uglEnum = uglEnum.Trim().ToUpperInvariant();
                // Unknown enum values fall back to the enum type's default value
                if (UglEnumLookupHelper.EnumLookupMapByUglEnum[enumType].ContainsKey(uglEnum))
                {
                    return UglEnumLookupHelper.EnumLookupMapByUglEnum[enumType][uglEnum];
                }

                // An unknown code never throws; it silently turns into the registered default for
                // that enum type.
                return UglEnumLookupHelper.DefaultValueByUglEnum[enumType];
            }

            // This only happens when there's a new enum type added and no implementation to read this enum is present
            // This will happen in development and is caught by unit tests, but never in production
            throw new NotImplementedException($"There is no implementation to deserialize UGL enums of type {enumType}");
        }

        /// <summary>
        /// Sets the <paramref name="record"/>'s <paramref name="propertyInfo"/>'s value to the enum value
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="uglEnum"/>, <paramref name="propertyInfo"/>, or <paramref name="record"/> is <c>null</c></exception>
        /// <exception cref="NotImplementedException">There's no implementation to deserialize the provided <paramref name="propertyInfo"/></exception>
        public static void SetPropertyValueFromUglEnum(string uglEnum, PropertyInfo propertyInfo, UglRecordBase record)
        {
            if (uglEnum == null)
            {
                throw new ArgumentNullException(nameof(uglEnum));
            }

            if (propertyInfo == default)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            // For a registered type GetEnumValue returns a mapped value or the registered default,
            // so the exception below fires only if that value is itself null.
            var enumValue = GetEnumValue(uglEnum, propertyInfo.PropertyType);

            if (enumValue != null)
            {
                propertyInfo.SetValue(record, enumValue);
                return;
            }

            // This only happens when there's a new enum type added and no implementation to read this enum is present
            // This will happen in development and is caught by unit tests, but never in production
            throw new NotImplementedException($"There is no implementation to deserialize UGL enums of type {propertyInfo.PropertyType}");
        }
    }
}

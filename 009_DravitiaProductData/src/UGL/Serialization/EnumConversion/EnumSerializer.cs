namespace Dravitia.ProductData.UGL.Serialization.EnumConversion
{
    public static class EnumSerializer
    {
        /// <summary>
        /// Returns the serialized <c>string</c> for the respective UGL enum value, e.g. "ST" for the article record type
        /// </summary>
        public static string GetUglEnumValue(object enumValue)
        {
            // A null value becomes an empty string, so callers pad it to blanks.
            if (enumValue == null)
            {
                // OrEmpty extension does NOT work for enums since there is no such thing as a null enum
                return string.Empty;
            }

            // Only a developer error would cause such an unknown type to be passed in here
            // This would only happen in test/development but never in production
            var enumType = enumValue.GetType();
            // Both unregistered enum types and unmapped values yield an empty string instead of
            // throwing.
            if (UglEnumLookupHelper.UglValuesLookupMapByEnum.ContainsKey(enumType) &&
                UglEnumLookupHelper.UglValuesLookupMapByEnum[enumType].ContainsKey(enumValue))
            {
                return UglEnumLookupHelper.UglValuesLookupMapByEnum[enumType][enumValue];
            }

            return string.Empty;
        }
    }
}

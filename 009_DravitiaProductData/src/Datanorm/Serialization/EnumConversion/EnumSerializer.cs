/*
 * Maps an enum value back to its Datanorm text through the helper's reverse table, keyed by the
 * value's runtime type. A null value, an unregistered type or an unmapped value all give an empty
 * string rather than an error.
 */
using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.Serialization.EnumConversion
{
    public static class EnumSerializer
    {
        public static string GetDatanormEnumValue(object enumValue)
        {
            if (enumValue == null)
            {
                return string.Empty;
            }

            var enumType = enumValue.GetType();
            return DatanormEnumLookupHelper.DatanormValuesLookupMapByEnum.ContainsKey(enumType)
                && DatanormEnumLookupHelper.DatanormValuesLookupMapByEnum[enumType].ContainsKey(enumValue)
                ? DatanormEnumLookupHelper.DatanormValuesLookupMapByEnum[enumType][enumValue]
                : string.Empty;
        }
    }
}

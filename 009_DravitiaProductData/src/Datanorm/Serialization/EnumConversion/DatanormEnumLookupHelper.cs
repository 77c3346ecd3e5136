/*
 * Builds three lookup tables once for the enum types marked with DatanormEnumTypeAttribute: a
 * default value per enum type, a map from Datanorm text to enum value, and a reverse map from enum
 * value to Datanorm text. EnumDeserializer reads the first two and EnumSerializer the third. All
 * three come from one GetEnumLookupData call, so they always describe the same set of enum types.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Serialization.EnumConversion;
using System;
using System.Collections.Generic;

namespace Dravitia.ProductData.Datanorm.Serialization.EnumConversion
{
    public static class DatanormEnumLookupHelper
    {
        private static readonly IReadOnlyDictionary<Type, object> _defaultValueByDatanormEnum;
        public static IReadOnlyDictionary<Type, object> DefaultValueByDatanormEnum => _defaultValueByDatanormEnum;

        private static readonly IReadOnlyDictionary<Type, IReadOnlyDictionary<string, object>> _enumLookupMapByDatanormEnum;
        public static IReadOnlyDictionary<Type, IReadOnlyDictionary<string, object>> EnumLookupMapByDatanormEnum => _enumLookupMapByDatanormEnum;

        private static readonly IReadOnlyDictionary<Type, IReadOnlyDictionary<object, string>> _datanormValuesLookupMapByEnum;
        public static IReadOnlyDictionary<Type, IReadOnlyDictionary<object, string>> DatanormValuesLookupMapByEnum => _datanormValuesLookupMapByEnum;

        /// <summary>
        /// The static constructor runs before the first access to any of the three properties, so
        /// callers never see them unset.
        /// </summary>
        static DatanormEnumLookupHelper()
        {
            var lookupData = EnumLookupHelperTools.GetEnumLookupData<DatanormEnumTypeAttribute>();
            _defaultValueByDatanormEnum = lookupData.DefaultValueByEnum;
            _enumLookupMapByDatanormEnum = lookupData.EnumLookupMapByEnum;
            _datanormValuesLookupMapByEnum = lookupData.ValuesLookupMapByEnum;
        }
    }
}

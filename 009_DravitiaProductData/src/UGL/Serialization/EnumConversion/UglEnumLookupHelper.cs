/*
 * Exposes three read-only lookup tables per enum type, built for UglEnumTypeAttribute: a default
 * value, a map from string to enum value, and a map from enum value back to string. All three are
 * filled once from a single EnumLookupHelperTools call.
 */
using System;
using System.Collections.Generic;
using Dravitia.ProductData.Shared.Serialization.EnumConversion;
using Dravitia.ProductData.UGL.Attributes;

namespace Dravitia.ProductData.UGL.Serialization.EnumConversion
{
    public static class UglEnumLookupHelper
    {
        private static readonly IReadOnlyDictionary<Type, object> _defaultValueByUglEnum;
        private static readonly IReadOnlyDictionary<Type, IReadOnlyDictionary<string, object>> _enumLookupMapByUglEnum;
        private static readonly IReadOnlyDictionary<Type, IReadOnlyDictionary<object, string>> _uglValuesLookupMapByEnum;

        public static IReadOnlyDictionary<Type, object> DefaultValueByUglEnum => _defaultValueByUglEnum;

        public static IReadOnlyDictionary<Type, IReadOnlyDictionary<string, object>> EnumLookupMapByUglEnum => _enumLookupMapByUglEnum;

        public static IReadOnlyDictionary<Type, IReadOnlyDictionary<object, string>> UglValuesLookupMapByEnum => _uglValuesLookupMapByEnum;

        /// <summary>
        /// Runs once before first use; if it throws, every later access to this type fails with
        /// TypeInitializationException.
        /// </summary>
        static UglEnumLookupHelper()
        {
            EnumLookupData enumLookupData = EnumLookupHelperTools.GetEnumLookupData<UglEnumTypeAttribute>();
            _defaultValueByUglEnum = enumLookupData.DefaultValueByEnum;
            _enumLookupMapByUglEnum = enumLookupData.EnumLookupMapByEnum;
            _uglValuesLookupMapByEnum = enumLookupData.ValuesLookupMapByEnum;
        }
    }
}

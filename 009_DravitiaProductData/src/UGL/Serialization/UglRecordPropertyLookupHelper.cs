using Dravitia.ProductData.Shared.Serialization;
using Dravitia.ProductData.UGL.Attributes;
using Dravitia.ProductData.UGL.Records;
using System;
using System.Collections.Generic;

namespace Dravitia.ProductData.UGL.Serialization
{
    public static class UglRecordPropertyLookupHelper
    {
        /// <summary>
        /// Dictionary with a Type object for each record type as key, and the associated
        /// <see cref="UglPropertyAttributeBase"/> with its associated property as value.
        /// </summary>
        public static IReadOnlyDictionary<Type, IReadOnlyList<RecordPropertyInfo<UglPropertyAttributeBase>>> RecordAttributesByType { get; }

        /// <summary>
        /// Built once on first use; every record type's property metadata is cached here.
        /// </summary>
        static UglRecordPropertyLookupHelper()
        {
            // Records without an entry in this map cannot be serialized or deserialized.
            RecordAttributesByType = PropertyLookupHelperTools<UglRecordBase, UglPropertyAttributeBase>.GetRecordAttributesByType();
        }
    }
}

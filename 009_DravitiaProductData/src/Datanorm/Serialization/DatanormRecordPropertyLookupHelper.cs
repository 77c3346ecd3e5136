using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.ProductData.Datanorm.V4.Records;
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.Shared.Serialization;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    /// <summary>
    /// This class provides the necessary methods to read the metadata from a datanorm
    /// record. The retrieval of this data can consume a lot of performance, therefore
    /// this helper class caches the data and provides
    /// a reflection-free way to access the information during datanorm serialization
    /// </summary>
    public static class DatanormRecordPropertyLookupHelper
    {
        /// <summary>
        /// The list contains all <see cref="RecordBase"/> types supported by this library
        /// </summary>
        public static IReadOnlyDictionary<Type, IReadOnlyList<RecordPropertyInfo<FieldBaseAttribute>>> RecordAttributesByType { get; }

        /// <summary>
        /// Built once per AppDomain. Every later lookup reads this cached dictionary, and an
        /// unknown type raises KeyNotFoundException.
        /// </summary>
        static DatanormRecordPropertyLookupHelper()
        {
            RecordAttributesByType = PropertyLookupHelperTools<RecordBase, FieldBaseAttribute>.GetRecordAttributesByType();
        }
    }
}

using System;
using System.Reflection;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Datanorm.V4.Records;
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.Shared.Serialization;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    /// <summary>
    /// Just a wrapper for a list of Datanorm attributes and their corresponding property info in
    /// a record
    /// </summary>
    public class DatanormRecordPropertyInfo
    {
        /// <summary>
        /// The corresponding property in a record
        /// </summary>
        public PropertyInfo PropertyInfo { get; internal set; }

        /// <summary>
        /// The Datanorm attribute
        /// </summary>
        public FieldBaseAttribute Attribute { get; internal set; }
    }
}

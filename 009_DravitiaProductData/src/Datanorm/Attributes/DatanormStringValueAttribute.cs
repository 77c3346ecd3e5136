using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Shared;
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of a string value starts and where it ends.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormStringValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// The maximum length of the field.
        /// Required, and may not be less than or equal to 0.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Indicates whether this field has a variable max length.
        /// Required for Segment 89 identifiers, for example.
        /// </summary>
        public bool HasDynamicMaxLength { get; set; }
    }
}

using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Shared;
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of a numeric value starts and where it ends.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormIntegerValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// The maximum length of the field.
        /// Required, and may not be less than or equal to 0.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Indicates whether the value will be left-padded with '0' chars
        /// when serializing the entity. Default: false.
        /// </summary>
        public bool IsLeftPadded { get; set; }
    }
}

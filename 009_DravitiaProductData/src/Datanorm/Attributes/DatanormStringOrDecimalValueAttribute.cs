using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Shared;
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on *decimal* fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of a string or decimal value starts and where it ends.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormStringOrDecimalValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// The maximum length of the field, if the content could be a string instead of
        /// a numeric value.
        /// Required, and may not be less than or equal to 0.
        /// </summary>
        public int StringMaxLength { get; set; }
    }
}

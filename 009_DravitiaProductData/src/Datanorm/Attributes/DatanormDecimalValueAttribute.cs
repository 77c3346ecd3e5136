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
    public sealed class DatanormDecimalValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// The number of digits that are allowed prior to the decimal separator.
        /// Required, and may not be less than or equal to 0.
        /// </summary>
        public int DigitsBeforeComma { get; set; }

        /// <summary>
        /// The number of digits that are allowed after the decimal separator.
        /// Required, and may not be less than or equal to 0.
        /// </summary>
        public int DigitsAfterComma { get; set; }
    }
}

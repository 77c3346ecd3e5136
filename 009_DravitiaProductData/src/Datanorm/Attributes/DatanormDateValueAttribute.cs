using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on string fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of a date value starts and where it ends.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormDateValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// Indicates whether the date is given in the reversed order YYYYMMDD. Default false.
        /// </summary>
        public bool IsReversedOrder { get; set; }

        /// <summary>
        /// Indicates whether the date is given in the six-digit format YYMMDD. Default false.
        /// </summary>
        public bool IsSixDigitDate { get; set; }
    }
}

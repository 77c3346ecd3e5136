using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of a constant value starts and where it ends.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormConstantValueAttribute : FieldBaseAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatanormConstantValueAttribute"/> class.
        /// </summary>
        public DatanormConstantValueAttribute() { }
    }
}

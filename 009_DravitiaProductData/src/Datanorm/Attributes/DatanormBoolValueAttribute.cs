/*
 * Attribute for a property holding a boolean field, carrying the text that stands for true and the
 * text that stands for false.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DatanormBoolValueAttribute : FieldBaseAttribute
    {
        public string TrueValue { get; set; }
        public string FalseValue { get; set; }
    }
}

/*
 * Attribute for properties holding a bool value, with settable TrueValue and FalseValue strings.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UglBoolValueAttribute : UglPropertyAttributeBase
    {
        public string TrueValue { get; set; }
        public string FalseValue { get; set; }
    }
}

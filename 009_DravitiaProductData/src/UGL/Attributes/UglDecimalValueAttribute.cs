/*
 * Property-only attribute adding an integer DigitsAfterComma beside the inherited Length setting.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UglDecimalValueAttribute : UglPropertyAttributeBase
    {
        public int DigitsAfterComma { get; set; }
    }
}

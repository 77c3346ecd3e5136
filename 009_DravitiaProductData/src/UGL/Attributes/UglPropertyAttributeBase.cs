/*
 * Abstract base for the property-only attributes here, adding an integer Length to
 * FieldBaseAttribute.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class UglPropertyAttributeBase : FieldBaseAttribute
    {
        public int Length { get; set; }
    }
}

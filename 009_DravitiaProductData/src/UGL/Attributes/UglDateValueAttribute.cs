/*
 * Property-only attribute that adds no members to UglPropertyAttributeBase and its Length.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UglDateValueAttribute : UglPropertyAttributeBase
    {
    }
}

/*
 * Property-only attribute with no members of its own beyond the inherited Length.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UglEnumValueAttribute : UglPropertyAttributeBase
    {

    }
}

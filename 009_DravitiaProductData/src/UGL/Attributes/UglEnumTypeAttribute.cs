/*
 * Marker attribute for enum types; it declares no members of its own.
 */
using System;

namespace Dravitia.ProductData.UGL.Attributes
{
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class UglEnumTypeAttribute : Attribute
    {

    }
}

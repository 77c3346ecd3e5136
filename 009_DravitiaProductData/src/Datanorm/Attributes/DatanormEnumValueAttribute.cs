using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Shared;
using Dravitia.ProductData.Shared.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Can be used on string fields of a model that is derived from <see cref="EntityBase"/>.
    /// Indicates where a field of an enumerable starts and where it ends.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property)]
    public class DatanormEnumValueAttribute : FieldBaseAttribute
    {
    }
}

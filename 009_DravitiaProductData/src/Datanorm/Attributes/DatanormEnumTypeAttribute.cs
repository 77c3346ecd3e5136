using System;

namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Enum values can be annotated with this attribute to indicate that they can be used
    /// with the <see cref="DatanormEnumValueAttribute"/>, when deserializing a file. The method
    /// <see cref="Extensions.Deserialize.DatanormSerializerExtensions.StreamToEntities{T}(System.IO.StreamReader, Shared.Serialization.DeserializationOptions)"/>
    /// only supports enums that are annotated with this attribute.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Enum)]
    public sealed class DatanormEnumTypeAttribute : Attribute { }
}

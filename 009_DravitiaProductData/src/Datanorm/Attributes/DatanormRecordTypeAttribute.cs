namespace Dravitia.ProductData.Datanorm.Attributes
{
    /// <summary>
    /// Represents a constant for a 2-digit integer field indicating the record type.
    /// Required for all Datanorm entities.
    /// This is not serialized to model fields.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class DatanormRecordTypeAttribute : DatanormEnumValueAttribute
    {
    }
}

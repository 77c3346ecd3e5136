namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// Enum to define the conversion version, in case a conversion version can't be inferred from data
    /// </summary>
    public enum DatanormConversionVersion
    {
        /// <summary>
        /// V4
        /// </summary>
        V4,
        /// <summary>
        /// V5
        /// </summary>
        V5
    }
}

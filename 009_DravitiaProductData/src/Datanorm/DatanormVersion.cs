namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// Available Datanorm versions
    /// </summary>
    public enum DatanormVersion
    {
        /// <summary>
        /// Datanorm 4
        /// </summary>
        V4,
        /// <summary>
        /// Datanorm 5
        /// </summary>
        V5,
    }
}

namespace Dravitia.ProductData.Datanorm.V5
{
    /// <summary>
    /// A V5 Datanorm file
    /// </summary>
    public class DatanormFileV5 : DatanormFile
    {
        /// <summary>
        /// The currently used format version. Always <see cref="DatanormVersion.V5"/>
        /// for this definition
        /// </summary>
        public override DatanormVersion DatanormVersion => DatanormVersion.V5;
    }
}

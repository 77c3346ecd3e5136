using Dravitia.ProductData.Datanorm.V4.Records;

namespace Dravitia.ProductData.Datanorm.V4
{
    /// <summary>
    /// Datanorm file v4
    /// </summary>
    public class DatanormFileV4 : DatanormFile
    {
        /// <summary>
        /// Datanorm file version
        /// </summary>
        public override DatanormVersion DatanormVersion => DatanormVersion.V4;
    }
}

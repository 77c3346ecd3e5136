using System.Collections.Generic;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// A Datanorm file, holding its records in file order
    /// </summary>
    public abstract class DatanormFile
    {
        /// <summary>
        /// The records of the file, in the order they are read or written
        /// </summary>
        public List<RecordBase> Records { get; set; } = new List<RecordBase>();

        /// <summary>
        /// The Datanorm version of the file
        /// </summary>
        public abstract DatanormVersion DatanormVersion { get; }
    }
}

/*
 * Base product record: two names, three virtual data objects left null here, and a property
 * dictionary keyed by int.
 */
using System.Collections.Generic;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProductEntity
    {
        private readonly Dictionary<int, object> properties = new Dictionary<int, object>();

        public string ProductGroup { get; set; }

        public string ProductName { get; set; }

        public virtual MetaProperties MetaProperties { get; set; }

        public virtual EnvironmentInfo EnvironmentInfo { get; set; }

        public virtual DataNormProperties DataNormProperties { get; set; }

        /// <summary>
        /// Returns the one dictionary created with the instance; callers change its entries in
        /// place but cannot replace it.
        /// </summary>
        public Dictionary<int, object> Properties => this.properties;
    }
}

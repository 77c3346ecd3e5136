namespace Dorvolia.Dimensioning.Entities
{
    /// <summary>
    /// A DorvoliaNet product line with a count, its limits and a price.
    /// </summary>
    public class DorvoliaNetEntity : ProductEntity
    {
        public int Count { get; set; }

        public int CurrentMax { get; set; }

        public int MaxItemCount { get; set; }

        public string ProductKey { get; set; }

        public string Description { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Creates empty metadata and environment objects so that reading their members on a new
        /// entity does not hit null.
        /// </summary>
        public DorvoliaNetEntity()
        {
            this.MetaProperties = new MetaProperties();
            this.EnvironmentInfo = new EnvironmentInfo();
        }
    }

}

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Exchange format for the <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.CommerceProperties"/> type
    /// </summary>
    public class CommercePropertiesDto
    {
        /// <summary>
        /// The article number
        /// </summary>
        public string ArticleNumber { get; set; }

        /// <summary>
        /// The EAN / GTIN article number
        /// </summary>
        public string EanGtinArticleNumber { get; set; }

        /// <summary>
        /// The ILN article number
        /// </summary>
        public string IlnArticleNumber { get; set; }

        /// <summary>
        /// The catalogue number
        /// </summary>
        public string CatalogueNumber { get; set; }

        /// <summary>
        /// The article number within the catalogue
        /// </summary>
        public string CatalogueArticleNumber { get; set; }

        /// <summary>
        /// The price basis
        /// </summary>
        public decimal? PriceBasis { get; set; }

        /// <summary>
        /// The sub position identifier
        /// </summary>
        public string SubPositionIdentifier { get; set; }

        /// <summary>
        /// The customer's base item number
        /// </summary>
        public string CustomerBaseItemNumber { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Exchange format for the <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.CatalogueReference"/> type
    /// </summary>
    public class CatalogueReferenceDto
    {
        /// <summary>
        /// The id of this reference
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The key of the referenced catalogue entry
        /// </summary>
        public string CatalogueReferenceKey { get; set; }

        /// <summary>
        /// The id of the referenced catalogue entry
        /// </summary>
        public Guid CatalogueReferenceId { get; set; }

        /// <summary>
        /// The project catalogues available to this reference
        /// </summary>
        public List<CatalogueDto> ProjectCatalogues { get; set; }

        /// <summary>
        /// The referenced catalogue
        /// </summary>
        [ReadOnly(true)]
        public CatalogueDto Catalogue { get; set; }
    }
}

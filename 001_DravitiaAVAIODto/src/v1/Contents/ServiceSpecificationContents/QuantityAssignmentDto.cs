using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Represents the quantity assigned to a pos., and the (project) catalogue to
    /// which the quantity is assigned.
    /// </summary>
    public class QuantityAssignmentDto
    {
        /// <summary>
        /// Copied both ways unchanged, so the identity survives a round trip.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Carried as decimal, so fractional quantities keep their exact value instead of suffering
        /// binary rounding.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Usually has one element, which contains the id of the project catalogue.
        ///  But if the input XML has more than one reference element, this also is
        /// reflected in the data structure, and all catalogue references are added to
        /// the element here.
        /// </summary>
        public List<global::Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto> ProjectCatalogues { get; set; }
        /// <summary>
        /// If a pos. is located at a higher hierarchy level, it can have multiple
        /// subelements, and thus a quantity assignment with multiple catalogue
        /// references can be imported.
        /// </summary>
        public List<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CatalogueReferenceDto> CatalogueReferences { get; set; }
    }
}

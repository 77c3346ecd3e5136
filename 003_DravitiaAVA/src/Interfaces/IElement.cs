using System;

namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element of a service specification tree: a position, note text, execution description
    /// or group.
    /// </summary>
    public interface IElement
    {
        Guid Id { get; set; }

        string GaebXmlId { get; set; }

        /// <summary>
        /// Creates a deep copy of the element.
        /// </summary>
        /// <param name="keepId">When true, the copy keeps the ids, otherwise new ones are created</param>
        /// <param name="rebuildCatalogueReferenceIds">When true and ids are not kept, catalogue references are pointed at the copied catalogues</param>
        IElement Copy(bool keepId, bool rebuildCatalogueReferenceIds = true);
    }
}

/*
 * Groups the project catalogues attached to different kinds of content, with one dictionary per
 * kind. Each dictionary maps an element instance to its catalogue list.
 */
using System.Collections.Generic;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;

namespace Dravitia.AVA.IO.Dto.Internal
{
    internal class DtoProjectCataloguesMapping
    {
        /// <summary>
        /// Keys are matched by the key types' own equality, so two distinct but equal keys share
        /// one entry.
        /// </summary>
        public Dictionary<IElementDto, List<CatalogueDto>> ElementCatalogues { get; } = new();
        public Dictionary<CalculationDto, List<CatalogueDto>> CalculationMappings { get; } = new();
        public Dictionary<CatalogueReferenceDto, List<CatalogueDto>> CatalogueReferenceMappings { get; } = new();
        public Dictionary<PriceComponentDto, List<CatalogueDto>> PriceComponentMappings { get; } = new();
        public Dictionary<LabourPriceComponentDto, List<CatalogueDto>> LabourComponentMappings { get; } = new();
        public Dictionary<QuantityAssignmentDto, List<CatalogueDto>> QuantityAssignmentMappings { get; } = new();
        public Dictionary<SubDescriptionDto, List<CatalogueDto>> SubDescriptionMappings { get; } = new();
    }
}

/*
 * Converts a CatalogueReference to its DTO and back. The generated methods copy the simple fields,
 * including Id. The project catalogues, and on the way to the DTO also the referenced catalogue,
 * go by hand through the reference handler. Public overloads create a fresh handler, while the
 * internal overloads, such as the one the calculation mapper calls, reuse the caller's handler.
 * Catalogues already converted elsewhere in the same graph are therefore reused rather than
 * duplicated.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Riok.Mapperly.Abstractions;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Maps <see cref="CatalogueReference"/> and <see cref="CatalogueReferenceDto"/> types in both ways
    /// </summary>
    [Mapper]
    public static partial class CatalogueReferenceDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// ProjectCatalogues and Catalogue are excluded from generation so that they go through the
        /// reference handler in ConvertToDto instead.
        /// </summary>
        [MapProperty(nameof(CatalogueReference.Id), nameof(CatalogueReferenceDto.Id))]
        [MapperIgnoreSource(nameof(CatalogueReference.ProjectCatalogues))]
        [MapperIgnoreTarget(nameof(CatalogueReferenceDto.ProjectCatalogues))]
        [MapperIgnoreSource(nameof(CatalogueReference.Catalogue))]
        [MapperIgnoreTarget(nameof(CatalogueReferenceDto.Catalogue))]
        private static partial CatalogueReferenceDto MapToDto(this CatalogueReference source);

        /// <summary>
        /// Creates a DTO object from a <see cref="CatalogueReference"/> object
        /// </summary>
        public static CatalogueReferenceDto? ConvertToDto(this CatalogueReference? source)
        {
            if (source == null)
            {
                return null;
            }

            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static CatalogueReferenceDto? ConvertToDto(this CatalogueReference? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapToDto(source);
            // Registering before the nested catalogues are converted lets a path that leads back
            // to this reference resolve to this DTO.
            referenceHandler.AddReference(source, retObject);

            // We need an empty list here, and the mapper doesn't do that
            if (source.ProjectCatalogues is not null)
            {
                // Unlike the calculation mapper, a non-null but empty source list becomes an empty
                // list rather than null: a reference with zero project catalogues exports
                // ProjectCatalogues as an empty list.
                retObject.ProjectCatalogues = new();
            }

            // The Add calls below use the list created just above, which always exists when this
            // condition holds.
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var projectCatalogue in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueDto>(projectCatalogue, out var exportedCatalogue))
                    {
                        retObject.ProjectCatalogues.Add(exportedCatalogue);
                        continue;
                    }

                    var convertedCatalogue = projectCatalogue.ConvertToDto(referenceHandler);
                    retObject.ProjectCatalogues.Add(convertedCatalogue!);
                }
            }

            // The referenced catalogue goes through the same lookup as the list items. A catalogue
            // that also appears in ProjectCatalogues, or elsewhere in the graph, therefore ends up
            // as the same CatalogueDto object.
            if (referenceHandler.TryGetRetReference<CatalogueDto>(source.Catalogue, out var exportedRetCatalogue))
            {
                retObject.Catalogue = exportedRetCatalogue;
            }
            else
            {
                retObject.Catalogue = source.Catalogue.ConvertToDto(referenceHandler);
            }

            return retObject;
        }
        #endregion

        #region From Dto
        /// <summary>
        /// The DTO's Catalogue is never read in this direction, and ProjectCatalogues is filled by
        /// the loop below rather than by the generator.
        /// </summary>
        [MapProperty(nameof(CatalogueReferenceDto.Id), nameof(CatalogueReference.Id))]
        [MapperIgnoreSource(nameof(CatalogueReferenceDto.Catalogue))]
        [MapperIgnoreSource(nameof(CatalogueReferenceDto.ProjectCatalogues))]
        [MapperIgnoreTarget(nameof(CatalogueReference.ProjectCatalogues))]
        private static partial CatalogueReference MapFromDto(this CatalogueReferenceDto source);

        /// <summary>
        /// Creates a <see cref="CatalogueReference"/> object from a <see cref="CatalogueReferenceDto"/> object
        /// </summary>
        public static CatalogueReference? ConvertFromDto(this CatalogueReferenceDto? source)
        {
            if (source == null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static CatalogueReference? ConvertFromDto(this CatalogueReferenceDto? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapFromDto(source);
            referenceHandler.AddReference(source, retObject);

            // As in the calculation mapper, Add is called on the list that MapFromDto produced,
            // with no list assigned first.
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var projectCatalogue in source.ProjectCatalogues)
                {
                    // A catalogue already converted in this graph is added as the existing model
                    // object, so shared catalogues stay single instances.
                    if (referenceHandler.TryGetRetReference<Catalogue>(projectCatalogue, out var exportedCatalogue))
                    {
                        retObject.ProjectCatalogues.Add(exportedCatalogue);
                        continue;
                    }

                    var convertedCatalogue = projectCatalogue.ConvertFromDto(referenceHandler);
                    retObject.ProjectCatalogues.Add(convertedCatalogue!);
                }
            }

            return retObject;
        }
        #endregion
    }
}

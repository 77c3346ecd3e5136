/*
 * Converts a Calculation to its exchange DTO and back. Mapperly-generated methods copy the plain
 * properties, and hand-written loops fill the project catalogues and catalogue references. Each
 * public entry point starts a new AvaIoMappingReferenceHandler, while the internal overloads take
 * a handler so a parent conversion can pass its own down. Every result is registered with the
 * handler straight after the generated mapping. Each nested catalogue or reference is first looked
 * up in the handler and converted with the same handler only when no earlier result comes back.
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
    /// Maps <see cref="Calculation"/> and <see cref="CalculationDto"/> types in both ways
    /// </summary>
    [Mapper]
    public static partial class CalculationDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// Project catalogues and catalogue references are converted by hand so that shared
        /// instances pass through the reference handler.
        /// </summary>
        [MapperIgnoreSource(nameof(Calculation.CatalogueReferences))]
        [MapperIgnoreTarget(nameof(CalculationDto.CatalogueReferences))]
        [MapperIgnoreSource(nameof(Calculation.ProjectCatalogues))]
        [MapperIgnoreTarget(nameof(CalculationDto.ProjectCatalogues))]
        private static partial CalculationDto MapToDto(this Calculation source);

        /// <summary>
        /// Creates a DTO object from a <see cref="Calculation"/> object
        /// </summary>
        public static CalculationDto? ConvertToDto(this Calculation? source)
        {
            if (source == null)
            {
                return null;
            }

            // A new handler per public call means reuse of shared instances happens only inside
            // this one calculation's graph, never across separate top-level conversions.
            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        /// <summary>
        /// Parent mappers call this overload with their own handler, so one table of
        /// source-to-result pairs is kept for the whole graph being converted.
        /// </summary>
        internal static CalculationDto? ConvertToDto(this Calculation? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapToDto(source);
            // Registering before the collections are walked lets a nested conversion that reaches
            // this same calculation get this DTO back instead of converting it again.
            referenceHandler.AddReference(source, retObject);

            // The generated mapping ignores ProjectCatalogues and the DTO property has no
            // initializer, so a null or empty source list leaves it null; a list is created only
            // when there is at least one item.
            if (source.ProjectCatalogues?.Any() == true)
            {
                retObject.ProjectCatalogues = new();
                foreach (var projectCatalogue in source.ProjectCatalogues)
                {
                    // When the handler already holds a result for this catalogue, that object is
                    // added as is, so a catalogue instance shared in the source stays one shared
                    // CatalogueDto in the output.
                    if (referenceHandler.TryGetRetReference<CatalogueDto>(projectCatalogue, out var exportedCatalogue))
                    {
                        retObject.ProjectCatalogues.Add(exportedCatalogue);
                        continue;
                    }

                    // The handler is passed on so the catalogue conversion works against the same
                    // table of results as this calculation.
                    var convertedCatalogue = projectCatalogue.ConvertToDto(referenceHandler);
                    retObject.ProjectCatalogues.Add(convertedCatalogue!);
                }
            }

            // Catalogue references follow the same pattern as the catalogues: a null or empty
            // source leaves the DTO list null.
            if (source.CatalogueReferences?.Any() == true)
            {
                retObject.CatalogueReferences = new();
                foreach (var reference in source.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReferenceDto>(reference, out var exportedRef))
                    {
                        retObject.CatalogueReferences.Add(exportedRef);
                        continue;
                    }

                    var convertedRef = reference.ConvertToDto(referenceHandler);
                    retObject.CatalogueReferences.Add(convertedRef!);
                }
            }

            return retObject;
        }
        #endregion

        #region From Dto
        /// <summary>
        /// The two collections are again left out of the generated mapping and filled by the loops
        /// in ConvertFromDto below.
        /// </summary>
        [MapperIgnoreSource(nameof(CalculationDto.CatalogueReferences))]
        [MapperIgnoreTarget(nameof(Calculation.CatalogueReferences))]
        [MapperIgnoreSource(nameof(CalculationDto.ProjectCatalogues))]
        [MapperIgnoreTarget(nameof(Calculation.ProjectCatalogues))]
        private static partial Calculation MapFromDto(this CalculationDto source);

        /// <summary>
        /// Creates a <see cref="Calculation"/> object from a <see cref="CalculationDto"/> object
        /// </summary>
        public static Calculation? ConvertFromDto(this CalculationDto? source)
        {
            if (source == null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static Calculation? ConvertFromDto(this CalculationDto? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapFromDto(source);
            // Registered before the loops, as in the DTO direction, so DTO sources are paired with
            // their model results before any nested conversion runs.
            referenceHandler.AddReference(source, retObject);

            if (source.ProjectCatalogues?.Any() == true)
            {
                // No list is assigned before these Add calls, so they rely on the collection on
                // the Calculation returned by MapFromDto being non-null.
                foreach (var projectCatalogue in source.ProjectCatalogues)
                {
                    // Reusing an existing model catalogue keeps a catalogue that several DTO
                    // entries share as one model instance.
                    if (referenceHandler.TryGetRetReference<Catalogue>(projectCatalogue, out var exportedCatalogue))
                    {
                        retObject.ProjectCatalogues.Add(exportedCatalogue);
                        continue;
                    }

                    var convertedCatalogue = projectCatalogue.ConvertFromDto(referenceHandler);
                    retObject.ProjectCatalogues.Add(convertedCatalogue!);
                }
            }

            if (source.CatalogueReferences?.Any() == true)
            {
                foreach (var catalogueReference in source.CatalogueReferences)
                {
                    // A reference already converted elsewhere in this graph, for example through
                    // another calculation, is added as the existing model object.
                    if (referenceHandler.TryGetRetReference<CatalogueReference>(catalogueReference, out var exportedCatalogueReference))
                    {
                        retObject.CatalogueReferences.Add(exportedCatalogueReference);
                        continue;
                    }

                    var convertedCatalogueReference = catalogueReference.ConvertFromDto(referenceHandler);
                    retObject.CatalogueReferences.Add(convertedCatalogueReference!);
                }
            }

            return retObject;
        }
        #endregion
    }
}

/*
 * Converts between the Project model and ProjectDto in both directions. Generated mappers copy the
 * flat properties, and hand-written methods fill in project information and service
 * specifications. One reference handler is created per public conversion call and passed through
 * all nested conversions, so an object already registered is reused rather than converted again.
 * After a DTO is read, positions whose item numbers were written under an older schema are
 * recomputed, and a lazy helper flattens all elements of a ProjectDto.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.Internal;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1
{
    [Mapper]
    public static partial class ProjectDtoExtensions
    {
        /// <summary>
        /// Generated copy of the flat properties; both nested collections are skipped on each side
        /// because ConvertToDto fills them through the reference handler.
        /// </summary>
        [MapperIgnoreSource(nameof(Project.ServiceSpecifications))]
        [MapperIgnoreSource(nameof(Project.ProjectInformation))]
        [MapperIgnoreTarget(nameof(ProjectDto.ServiceSpecifications))]
        [MapperIgnoreTarget(nameof(ProjectDto.ProjectInformation))]
        private static partial ProjectDto MapToDto(this Project source);

        /// <summary>
        /// Null gives null; otherwise a fresh handler limits object reuse to this one call.
        /// </summary>
        public static ProjectDto? ConvertToDto(this Project source)
        {
            if (source is null)
            {
                return null;
            }
            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static ProjectDto? ConvertToDto(this Project source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }
            var result = source.MapToDto();

            // Registered before any child is converted, so lookups made during child conversion
            // find this DTO instead of creating another.
            referenceHandler.AddReference(source, result);

            // An already converted ProjectInformationDto for this source is reused; otherwise it
            // is converted with the same handler.
            if (referenceHandler.TryGetRetReference<ProjectInformationDto>(source.ProjectInformation, out var projectInformation))
            {
                result.ProjectInformation = projectInformation;
            }
            else
            {   
                result.ProjectInformation = source.ProjectInformation.ConvertToDto(referenceHandler);
            }

            // A non-null source list always yields a list, even when empty; a null source list
            // leaves the DTO property null because the mapper ignores it.
            if (source.ServiceSpecifications != null)
            {
                result.ServiceSpecifications = new List<ServiceSpecificationDto>();
            }

            if (source.ServiceSpecifications?.Any() == true)
            {
                foreach (var serviceSpecificationModel in source.ServiceSpecifications)
                {
                    // Specifications already converted earlier in this call are added as the same
                    // instance.
                    if (referenceHandler.TryGetRetReference<ServiceSpecificationDto>(serviceSpecificationModel, out var serviceSpecification))
                    {
                        result.ServiceSpecifications.Add(serviceSpecification);
                    }
                    else
                    {
                        var converted = serviceSpecificationModel.ConvertToDto(referenceHandler);
                        result.ServiceSpecifications.Add(converted);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Explicit pairs for the price settings; for the rounding mode, the enum mapping methods
        /// declared at the end are available to the generated code. Nested collections are again
        /// left for ConvertFromDto.
        /// </summary>
        [MapProperty(nameof(ProjectDto.PriceAccuracy), nameof(Project.PriceAccuracy))]
        [MapProperty(nameof(ProjectDto.UnitPriceAccuracy), nameof(Project.UnitPriceAccuracy))]
        [MapProperty(nameof(ProjectDto.PriceRoundingMode), nameof(Project.PriceRoundingMode))]
        [MapProperty(nameof(ProjectDto.ForceStrictTotals), nameof(Project.ForceStrictTotals))]
        [MapperIgnoreSource(nameof(ProjectDto.ServiceSpecifications))]
        [MapperIgnoreSource(nameof(ProjectDto.ProjectInformation))]
        [MapperIgnoreTarget(nameof(Project.ServiceSpecifications))]
        [MapperIgnoreTarget(nameof(Project.ProjectInformation))]
        private static partial Project MapFromDto(this ProjectDto source);

        public static Project? ConvertFromDto(this ProjectDto? source)
        {
            return source.ConvertFromDto(new FromDtoConversionOptions());
        }

        public static Project? ConvertFromDto(this ProjectDto? source, FromDtoConversionOptions fromDtoConversionOptions)
        {
            if (source is null)
            {
                return null;
            }
            return source.ConvertFromDto(fromDtoConversionOptions, new AvaIoMappingReferenceHandler());
        }

        internal static Project? ConvertFromDto(this ProjectDto? source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var result = source.MapFromDto();

            // Registered first for the same reason as in ConvertToDto.
            referenceHandler.AddReference(source, result);

            if (referenceHandler.TryGetRetReference<ProjectInformation>(source.ProjectInformation, out var retProjectInformation))
            {
                result.ProjectInformation = retProjectInformation;
            }
            else
            {
                result.ProjectInformation = source.ProjectInformation.ConvertFromDto(referenceHandler);
            }

            // Unlike ConvertToDto, no list is created here; the null-forgiving adds rely on the
            // Project from MapFromDto already holding a ServiceSpecifications list. Order is kept,
            // so indexes match the DTO list.
            if (source.ServiceSpecifications?.Any() == true)
            {
                foreach (var generalServiceSpecification in source.ServiceSpecifications)
                {
                    if (referenceHandler.TryGetRetReference<ServiceSpecification>(generalServiceSpecification, out var model))
                    {
                        result.ServiceSpecifications!.Add(model);
                        continue;
                    }
                    var converted = generalServiceSpecification.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
                    result.ServiceSpecifications!.Add(converted);
                }
            }

            // Must run after every specification is converted, because it pairs DTO and model
            // specifications and positions by index.
            EnsureRequiredRecalculationsForItemNumbersAfterSkippedLevelSupportSchemaChangeWereMade(source, result);

            return result;
        }

        /// <summary>
        /// Repairs model item numbers for positions whose pre-mapping schema had skipped levels
        /// enabled while the project-level DTO schema has them disabled.
        /// </summary>
        private static void EnsureRequiredRecalculationsForItemNumbersAfterSkippedLevelSupportSchemaChangeWereMade(ProjectDto projectDto, Project projectModel)
        {
            if (projectDto.ProjectInformation?.ItemNumberSchema != null
                // If it's true, nothing to do, all item numbers will be correct
                && !projectDto.ProjectInformation.ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers
                // We don't need to know which value the actual schema model has, if it was recently imported with an older schema
                // that didn't yet support skipped levels, the value of the schema model might be true, but we don't want it to be true
                // for the identifiers of the items, so we only check the DTO
                // If there are no service specifications, we don't have to care either
                && projectDto.ServiceSpecifications != null)
            {
                for (int i = 0; i < projectDto.ServiceSpecifications.Count; i++)
                {
                    // Both lists are built in RecursiveElements order and paired by index, so the
                    // DTO and model trees must yield positions in the same order and the same
                    // count.
                    var positionsDto = projectDto.ServiceSpecifications[i].RecursiveElements().OfType<PositionDto>().ToList();
                    var positionsModel = projectModel.ServiceSpecifications![i].RecursiveElements().OfType<Dravitia.AVA.Contents.ServiceSpecificationContents.Position>().ToList();

                    for (int j = 0; j < positionsDto.Count; j++)
                    {
                        var positionDto = positionsDto[j];
                        var positionModel = positionsModel[j];

                        // If we imported a project with an old schema, there are no identifiers for non-existing levels
                        // For SKS 001 01 0050, for example, there would be a missing identifier for level 3, so simulate an
                        // update where skipped levels are removed from the string elements
                        if (positionDto.ItemNumber?.ItemNumberSchemaBeforeMapping?.SkipNonExistingLevelsInPositionItemNumbers is true)
                        {
                            // Clearing ItemNumberSchemaBeforeMapping on the input DTO afterwards
                            // means a second conversion of the same DTO does not repeat this step
                            // for that position.
                            positionModel.ItemNumber.SetIdentifiersFromString(true);
                            // Also, once this is done, we remove the original schema reference
                            positionDto.ItemNumber.ItemNumberSchemaBeforeMapping = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields every element of all specifications in order, skipping null specifications
        /// and those without an element list; nothing is yielded when the list is null.
        /// </summary>
        public static IEnumerable<IElementDto> RecursiveElements(this ProjectDto source)
        {
            if (source.ServiceSpecifications != null)
            {
                foreach (var element in source.ServiceSpecifications.Where(s => s?.Elements != null).SelectMany(s => s.Elements!.RecursiveElements()))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Explicit name-for-name pairs for the three rounding modes, one method for each
        /// direction.
        /// </summary>
        [MapEnumValue(Dravitia.AVA.Abstracts.PriceRoundingMode.Normal, Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Normal)]
        [MapEnumValue(Dravitia.AVA.Abstracts.PriceRoundingMode.Floor, Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Floor)]
        [MapEnumValue(Dravitia.AVA.Abstracts.PriceRoundingMode.Ceiling, Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Ceiling)]
        private static partial PriceRoundingModeDto MapToPriceRoundingModeDto(Dravitia.AVA.Abstracts.PriceRoundingMode source);

        [MapEnumValue(Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Normal, Dravitia.AVA.Abstracts.PriceRoundingMode.Normal)]
        [MapEnumValue(Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Floor, Dravitia.AVA.Abstracts.PriceRoundingMode.Floor)]
        [MapEnumValue(Dravitia.AVA.IO.Dto.v1.PriceRoundingModeDto.Ceiling, Dravitia.AVA.Abstracts.PriceRoundingMode.Ceiling)]
        private static partial Dravitia.AVA.Abstracts.PriceRoundingMode MapToPriceRoundingMode(PriceRoundingModeDto source);
    }

}

/*
 * Defines the transfer shape for a price component and converts it in both directions to the
 * domain PriceComponent. The private MapToDto and MapFromDto copy only the scalars. The internal
 * converters register the new target with the reference handler and then fill the Values and
 * ProjectCatalogues lists. For each list item they first ask the handler for an object already
 * mapped from that item and reuse it; otherwise they convert the item through
 * CalculationDtoExtensions or CatalogueDtoExtensions with the same handler. The public converters
 * start this with a fresh handler.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class PriceComponentDto
    {
        /// <summary>
        /// ReadOnly from System.ComponentModel is metadata for tools that read component
        /// attributes. The setter still works from code, and MapToDto uses it.
        /// </summary>
        [ReadOnly(true)]
        public decimal Price { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Null when the domain list is null, and empty when the domain list is empty.
        /// </summary>
        public List<CalculationDto> Values { get; set; }

        public List<CatalogueDto> ProjectCatalogues { get; set; }
    }

    public static class PriceComponentDtoExtensions
    {
        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? MapToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? source)
        {
            if (source == null)
            {
                return null;
            }

            return new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto
            {
                // The DTO gets Price and Label here; the two lists are filled afterwards by the
                // internal ConvertToDto.
                Price = source.Price,
                Label = source.Label
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent"/> to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? source)
        {
            if (source == null) return null;
            return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapToDto(source);
            // The target is registered before either list is walked. A nested conversion that
            // reaches this same source through the shared handler can find this DTO.
            referenceHandler.AddReference(source, target);
            if (source.Values != null)
            {
                // The list is created whenever the source list exists, so an empty domain list
                // gives an empty DTO list, not null.
                target.Values = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CalculationDto>();
            }

            // Any only skips the loop for an empty list; without the null check first, Any would
            // throw on a null list.
            if (source.Values != null && System.Linq.Enumerable.Any(source.Values))
            {
                foreach (var item in source.Values!)
                {
                    // If the handler already knows a DTO for this Calculation, that same instance
                    // is added. An object shared by several owners then stays one object in the
                    // DTO graph instead of being copied again.
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CalculationDto>(item, out var existingMappedItem))
                    {
                        target.Values.Add(existingMappedItem!);
                    }
                    else
                    {
                        // A new item is converted with the shared handler, so its own nested
                        // references go through the same lookups.
                        target.Values.Add(CalculationDtoExtensions.ConvertToDto(item, referenceHandler)!);
                    }
                }
            }

            if (source.ProjectCatalogues != null)
            {
                target.ProjectCatalogues = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto>();
            }

            // ProjectCatalogues follows the same rules as Values: null stays null, empty becomes
            // an empty list, and known catalogues are reused.
            if (source.ProjectCatalogues != null && System.Linq.Enumerable.Any(source.ProjectCatalogues))
            {
                foreach (var item in source.ProjectCatalogues!)
                {
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto>(item, out var existingMappedItem))
                    {
                        target.ProjectCatalogues.Add(existingMappedItem!);
                    }
                    else
                    {
                        target.ProjectCatalogues.Add(CatalogueDtoExtensions.ConvertToDto(item, referenceHandler)!);
                    }
                }
            }

            return target;
        }

        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? MapFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? source)
        {
            if (source == null)
            {
                return null;
            }

            // Only Label is set in this direction; Price is not assigned from the DTO.
            return new global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent
            {
                Label = source.Label
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto"/> to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? source)
        {
            if (source == null) return null;
            return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapFromDto(source);
            referenceHandler.AddReference(source, target);
            // Items are appended to the Values list the new domain object already holds. A null or
            // empty DTO list adds nothing, and existing entries in the domain list are kept.
            if (source.Values != null && System.Linq.Enumerable.Any(source.Values))
            {
                foreach (var item in source.Values!)
                {
                    // The lookup is typed to the domain Calculation, so a calculation already read
                    // elsewhere with this handler is reused rather than created twice.
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.Calculation>(item, out var existingMappedItem))
                    {
                        target!.Values.Add(existingMappedItem!);
                    }
                    else
                    {
                        target!.Values.Add(CalculationDtoExtensions.ConvertFromDto(item, referenceHandler)!);
                    }
                }
            }

            if (source.ProjectCatalogues != null && System.Linq.Enumerable.Any(source.ProjectCatalogues))
            {
                foreach (var item in source.ProjectCatalogues!)
                {
                    // Catalogues are looked up and converted the same way, as domain Catalogue
                    // objects.
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.Catalogue>(item, out var existingMappedItem))
                    {
                        target!.ProjectCatalogues.Add(existingMappedItem!);
                    }
                    else
                    {
                        target!.ProjectCatalogues.Add(CatalogueDtoExtensions.ConvertFromDto(item, referenceHandler)!);
                    }
                }
            }

            return target;
        }
    }
}

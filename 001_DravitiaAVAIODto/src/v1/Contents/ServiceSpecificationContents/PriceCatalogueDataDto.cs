/*
 * Defines the transfer shape for price catalogue data and converts it in both directions to the
 * domain type PriceCatalogueData. It holds an Id and from, to and average values for unit and wage
 * prices. Every conversion copies these seven values field for field, with no nested objects or
 * lists. The public converters create a new reference handler, and the internal ones register the
 * source/target pair with the handler they receive.
 */
using System;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// A flat record of price ranges. Nothing in the mapping checks that a From value is below its
    /// To value or that the average lies between them.
    /// </summary>
    public class PriceCatalogueDataDto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Nullable, so an absent price stays null through both conversions instead of becoming 0.
        /// </summary>
        public decimal? UnitPriceFrom { get; set; }

        public decimal? UnitPriceTo { get; set; }

        public decimal? UnitPriceAverage { get; set; }

        public decimal? WagePriceFrom { get; set; }

        public decimal? WagePriceTo { get; set; }

        public decimal? WagePriceAverage { get; set; }
    }

    /// <summary>
    /// Conversion extension methods between PriceCatalogueData and PriceCatalogueDataDto, following
    /// the same public/internal wrapper pattern as the other mappers in this namespace.
    /// </summary>
    public static class PriceCatalogueDataDtoExtensions
    {
        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? MapToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? source)
        {
            if (source == null)
            {
                return null;
            }

            // Values are copied unchanged. For example, UnitPriceFrom 12.50 with UnitPriceTo null
            // gives a DTO with 12.50 and null, with no rounding or defaulting.
            return new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto
            {
                Id = source.Id,
                UnitPriceFrom = source.UnitPriceFrom,
                UnitPriceTo = source.UnitPriceTo,
                UnitPriceAverage = source.UnitPriceAverage,
                WagePriceFrom = source.WagePriceFrom,
                WagePriceTo = source.WagePriceTo,
                WagePriceAverage = source.WagePriceAverage
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData"/> to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? source)
        {
            if (source == null) return null;
            // A new handler per public call keeps separate conversions from sharing registered
            // objects.
            return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapToDto(source);
            // Nothing in this type refers back to other objects, so the handler only records the
            // pair for converters that share it.
            referenceHandler.AddReference(source, target);
            return target;
        }

        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? MapFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? source)
        {
            if (source == null)
            {
                return null;
            }

            // This direction writes the same seven values, so domain → DTO → domain keeps every
            // value, including nulls.
            return new global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData
            {
                UnitPriceFrom = source.UnitPriceFrom,
                UnitPriceTo = source.UnitPriceTo,
                UnitPriceAverage = source.UnitPriceAverage,
                WagePriceFrom = source.WagePriceFrom,
                WagePriceTo = source.WagePriceTo,
                WagePriceAverage = source.WagePriceAverage,
                Id = source.Id
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto"/> to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? source)
        {
            if (source == null) return null;
            // The entry point for reading a single DTO; nested readers use the internal overload
            // to share their handler.
            return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapFromDto(source);
            referenceHandler.AddReference(source, target);
            return target;
        }
    }
}

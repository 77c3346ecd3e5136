/*
 * Defines the transfer shape for price information and converts it in both directions to the
 * domain PriceInformation. It holds the hourly wage, deduction factor, flat sum, tax rate with its
 * HasUnsetTaxRate flag, and a list of trade discounts. The private map methods copy the scalars.
 * The internal converters register the pair with the reference handler and then fill
 * TradeDiscounts, reusing any discount the handler already maps and converting the rest through
 * TradeDiscountDtoExtensions. The public converters begin each conversion with a new handler.
 */
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class PriceInformationDto
    {
        public Guid Id { get; set; }

        public decimal HourlyWage { get; set; }

        public decimal DeductionFactor { get; set; }

        public decimal FlatSum { get; set; }

        public decimal TaxRate { get; set; }

        /// <summary>
        /// Copied separately from TaxRate in both directions. A TaxRate value is kept as is even
        /// when this flag is true, and the mapping never changes one based on the other.
        /// </summary>
        public bool HasUnsetTaxRate { get; set; }

        /// <summary>
        /// Null when the domain list is null, and an empty list when the domain list is empty;
        /// otherwise it has one entry per source discount in order.
        /// </summary>
        public List<TradeDiscountDto> TradeDiscounts { get; set; }
    }

    public static class PriceInformationDtoExtensions
    {
        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? MapToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? source)
        {
            if (source == null)
            {
                return null;
            }

            // All monetary and factor values are copied without rounding; for example, TaxRate
            // 0.19 stays 0.19.
            return new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto
            {
                Id = source.Id,
                HourlyWage = source.HourlyWage,
                DeductionFactor = source.DeductionFactor,
                FlatSum = source.FlatSum,
                TaxRate = source.TaxRate,
                HasUnsetTaxRate = source.HasUnsetTaxRate
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation"/> to an instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? source)
        {
            if (source == null) return null;
            return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapToDto(source);
            // The pair is registered before the discounts are converted, so a discount conversion
            // using the same handler can find this DTO.
            referenceHandler.AddReference(source, target);
            if (source.TradeDiscounts != null)
            {
                // The list is created whenever the source list exists, so an empty list survives
                // as empty and only a null list stays null.
                target.TradeDiscounts = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.TradeDiscountDto>();
            }

            if (source.TradeDiscounts != null && System.Linq.Enumerable.Any(source.TradeDiscounts))
            {
                foreach (var item in source.TradeDiscounts!)
                {
                    // A discount already mapped through this handler is added as the same DTO
                    // instance rather than a second copy.
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.TradeDiscountDto>(item, out var existingMappedItem))
                    {
                        target.TradeDiscounts.Add(existingMappedItem!);
                    }
                    else
                    {
                        target.TradeDiscounts.Add(TradeDiscountDtoExtensions.ConvertToDto(item, referenceHandler)!);
                    }
                }
            }

            return target;
        }

        /// <summary>
        /// Maps to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? MapFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? source)
        {
            if (source == null)
            {
                return null;
            }

            // The scalars are set first; the discounts are added by the internal ConvertFromDto
            // after the pair is registered.
            return new global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation
            {
                HourlyWage = source.HourlyWage,
                DeductionFactor = source.DeductionFactor,
                FlatSum = source.FlatSum,
                TaxRate = source.TaxRate,
                HasUnsetTaxRate = source.HasUnsetTaxRate,
                Id = source.Id
            };
        }

        /// <summary>
        /// Maps a <see cref="global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto"/> to an instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation"/>.
        /// </summary>
        /// <returns>Returns <see langword="null" />, if <paramref name="source"/> is <see langword="null" />; otherwise a new instance of type <see cref="global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation"/>.</returns>
        /// <remarks>Navigation and ignore properties need to be <see href="https://mapperly.riok.app/docs/configuration/">configured</see> manually to be mapped.</remarks>
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? source)
        {
            if (source == null) return null;
            return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PriceInformation? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceInformationDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null) return null;
            var target = MapFromDto(source);
            referenceHandler.AddReference(source, target);
            // Discounts are appended to the TradeDiscounts list the new domain object already
            // holds. A null or empty DTO list adds nothing.
            if (source.TradeDiscounts != null && System.Linq.Enumerable.Any(source.TradeDiscounts))
            {
                foreach (var item in source.TradeDiscounts!)
                {
                    // The lookup is typed to the domain TradeDiscount, so a discount read earlier
                    // with the same handler is reused.
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.TradeDiscount>(item, out var existingMappedItem))
                    {
                        target!.TradeDiscounts.Add(existingMappedItem!);
                    }
                    else
                    {
                        target!.TradeDiscounts.Add(TradeDiscountDtoExtensions.ConvertFromDto(item, referenceHandler)!);
                    }
                }
            }

            return target;
        }
    }
}

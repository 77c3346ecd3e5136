/*
 * Converts a service specification group between the domain model and its v1 DTO in both
 * directions, including its nested elements, item numbers, catalogues and price data. The public
 * entry points create a fresh AvaIoMappingReferenceHandler and pass it to the internal overloads.
 * Those overloads first copy flat values through the private Map helpers and register the source
 * and result pair. They then convert each nested object, reusing any counterpart the handler
 * already reports. Converting back from a DTO also strips item number schemas on the DTO before
 * the conversion and restores them afterwards, and it sets the group's four Ignore flags while
 * children are added. The enum helpers translate member by member and throw on any value they do
 * not list.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Configuration.v1;
using Dravitia.AVA.IO.Dto.Internal;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Everything here is static and keeps no state between calls, so within one conversion the
    /// reference handler passed along is the only shared state.
    /// </summary>
    public static class ServiceSpecificationGroupDtoExtensions
    {
        /// <summary>
        /// Entry point for a whole group. A null group gives null; otherwise a new handler is
        /// created, so object identities are shared only within this one call and never across
        /// separate calls.
        /// </summary>
        public static ServiceSpecificationGroupDto ConvertToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceSpecificationGroup source)
        {
            if (source is null) {
                return null;
            }

            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        /// <summary>
        /// Used by the public overload and by nested conversions that already own a handler. The
        /// handler must not be null, since it is used right after the null check on source. The
        /// result starts as a flat copy from MapToDto and is completed by converting each
        /// reference-type member below.
        /// </summary>
        internal static ServiceSpecificationGroupDto ConvertToDto(
            this Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceSpecificationGroup source,
            IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null) {
                return null;
            }

            var result = MapToDto(source);
            // The pair is registered before any child is converted, so lookups made by the nested
            // conversions through this same handler can find this group's DTO rather than building
            // another.
            referenceHandler.AddReference(source, result);

            // Each single member follows one pattern. When the handler reports an existing DTO for
            // the source object, that instance is reused, so objects shared in the model stay
            // shared in the output; otherwise the member is converted with the same handler.
            if (referenceHandler.TryGetRetReference(source.ProjectItemNumberSchema, out ItemNumberSchemaDto retProjectItemNumberSchema)) {
                result.ProjectItemNumberSchema = retProjectItemNumberSchema;
            }
            else {
                result.ProjectItemNumberSchema = source.ProjectItemNumberSchema.ConvertToDto(referenceHandler);
            }

            // A non-null but empty Elements collection still produces an empty list, so the DTO
            // keeps the difference between null and empty; the loop below only fills it.
            if (source.Elements is not null) {
                result.Elements = new List<Dravitia.AVA.IO.Dto.v1.Interfaces.IElementDto>();
            }
            
            // A null collection is skipped through the null-conditional, and an empty one through
            // Any, so neither reaches the loop.
            if (source.Elements?.Any() ?? false) {
                foreach (var elementsValue in source.Elements) {
                    // Elements keep their source order; a reused DTO and a newly converted one go
                    // into the same position.
                    if (referenceHandler.TryGetRetReference(elementsValue, out Dravitia.AVA.IO.Dto.v1.Interfaces.IElementDto retElementsValue)) {
                        result.Elements.Add(retElementsValue);
                    }
                    else {
                        var newElementsValue = elementsValue.ConvertToDto(referenceHandler);
                        result.Elements.Add(newElementsValue);
                    }
                }
            }

            // Item number and Oenorm properties use the same reuse-or-convert pattern as the
            // schema above.
            if (referenceHandler.TryGetRetReference(source.ItemNumber, out ItemNumberDto retItemNumber)) {
                result.ItemNumber = retItemNumber;
            }
            else {
                result.ItemNumber = source.ItemNumber.ConvertToDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.OenormProperties, out OenormPropertiesDto retOenormProperties)) {
                result.OenormProperties = retOenormProperties;
            }
            else {
                result.OenormProperties = source.OenormProperties.ConvertToDto(referenceHandler);
            }

            // This list follows the same null-versus-empty rule as Elements. These per-tax-rate
            // gross components are written only in this direction, because ConvertFromDto and
            // MapFromDto do not read them back.
            if (source.TotalPriceGrossByTaxRate is not null) {
                result.TotalPriceGrossByTaxRate = new List<GrossPriceComponentDto>();
            }
            
            if (source.TotalPriceGrossByTaxRate?.Any() ?? false) {
                foreach (var totalPriceGrossByTaxRateValue in source.TotalPriceGrossByTaxRate) {
                    if (referenceHandler.TryGetRetReference(totalPriceGrossByTaxRateValue, out GrossPriceComponentDto retTotalPriceGrossByTaxRateValue)) {
                        result.TotalPriceGrossByTaxRate.Add(retTotalPriceGrossByTaxRateValue);
                    }
                    else {
                        var newTotalPriceGrossByTaxRateValue = totalPriceGrossByTaxRateValue.ConvertToDto(referenceHandler);
                        result.TotalPriceGrossByTaxRate.Add(newTotalPriceGrossByTaxRateValue);
                    }
                }
            }

            // Project catalogues follow the same rule; on the way back, ConvertFromDto adds them
            // to the group's existing collection.
            if (source.ProjectCatalogues is not null) {
                result.ProjectCatalogues = new List<CatalogueDto>();
            }
            
            if (source.ProjectCatalogues?.Any() ?? false) {
                foreach (var projectCataloguesValue in source.ProjectCatalogues) {
                    if (referenceHandler.TryGetRetReference(projectCataloguesValue, out CatalogueDto retProjectCataloguesValue)) {
                        result.ProjectCatalogues.Add(retProjectCataloguesValue);
                    }
                    else {
                        var newProjectCataloguesValue = projectCataloguesValue.ConvertToDto(referenceHandler);
                        result.ProjectCatalogues.Add(newProjectCataloguesValue);
                    }
                }
            }

            // Unlike the lists above, this list is created only when the source has at least one
            // entry. An empty CatalogueReferences collection is therefore not turned into an empty
            // list, and the DTO property keeps whatever value it had, because MapToDto does not
            // assign it.
            if (source.CatalogueReferences?.Any() ?? false) {
                result.CatalogueReferences = new List<CatalogueReferenceDto>();
                foreach (var catalogueReferencesValue in source.CatalogueReferences) {
                    if (referenceHandler.TryGetRetReference(catalogueReferencesValue, out CatalogueReferenceDto retCatalogueReferencesValue)) {
                        result.CatalogueReferences.Add(retCatalogueReferencesValue);
                    }
                    else {
                        var newCatalogueReferencesValue = catalogueReferencesValue.ConvertToDto(referenceHandler);
                        result.CatalogueReferences.Add(newCatalogueReferencesValue);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts with default FromDtoConversionOptions. A null DTO is passed to the next
        /// overload, which returns null.
        /// </summary>
        public static ServiceSpecificationGroup ConvertFromDto(
            this ServiceSpecificationGroupDto source)
        {
            return source.ConvertFromDto(new FromDtoConversionOptions());
        }

        /// <summary>
        /// Public overload with options chosen by the caller. As on the to-DTO side, a fresh
        /// handler per call limits the reuse of converted objects to this one conversion.
        /// </summary>
        public static ServiceSpecificationGroup ConvertFromDto(
            this ServiceSpecificationGroupDto source,
            FromDtoConversionOptions fromDtoConversionOptions)
        {
            if (source is null) {
                return null;
            }
            return ConvertFromDto(
                source,
                fromDtoConversionOptions,
                new AvaIoMappingReferenceHandler());
        }

        /// <summary>
        /// Rebuilds the domain group from a DTO, and the order of steps matters. The schema step
        /// runs before MapFromDto. The flat copy and its registration come before any child.
        /// Children are added while the four Ignore flags are true. The schema restore runs last.
        /// The DTO passed in is changed, since ItemNumberSchemaMappingOperation may be assigned on
        /// it.
        /// </summary>
        internal static ServiceSpecificationGroup ConvertFromDto(
            this ServiceSpecificationGroupDto source,
            FromDtoConversionOptions fromDtoConversionOptions,
            IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null) {
                return null;
            }

            // We have to do this before the DTO is converted back to the normal
            // element, as the item number can no longer be changed afterwards
            if (source.ItemNumberSchemaMappingOperation is null)
            {
                // The removal runs only when no operation is stored on the DTO yet; a DTO that
                // already carries one keeps it, and nothing is removed here.
                source.ItemNumberSchemaMappingOperation = source.RemoveItemNumberSchemasInChildrenAndGetOriginalValues();
            }

            // MapFromDto copies only flat values; the schema, elements, item number, properties
            // and catalogues are set below.
            var result = MapFromDto(source);
            referenceHandler.AddReference(source, result);

            // The v1 compatibility marker overrides the mapped price type. For example, a DTO with
            // PriceType WithTotal and V1CompatibilityPriceType "Alternative" or "1" ends as
            // WithoutTotal. The string comparison is exact and case-sensitive, so "alternative",
            // null or any other text keeps the value MapFromDto copied.
            if (source.V1CompatibilityPriceType == "1" || source.V1CompatibilityPriceType == "Alternative")
            {
                result.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
            }

            // Same reuse-or-convert pattern as in ConvertToDto; this schema conversion takes only
            // the handler, not the options.
            if (referenceHandler.TryGetRetReference(source.ProjectItemNumberSchema, out Dravitia.AVA.Contents.ItemNumberSchema retProjectItemNumberSchema)) {
                result.ProjectItemNumberSchema = retProjectItemNumberSchema;
            }
            else {
                result.ProjectItemNumberSchema = source.ProjectItemNumberSchema.ConvertFromDto(referenceHandler);
            }

            // Null or empty Elements skips this whole block, so the four flags keep the values
            // MapFromDto already copied from the DTO.
            if (source.Elements?.Any() ?? false)
            {
                // All four Ignore flags are true only while the children are added; the DTO's own
                // values are applied once every child is in place.
                result.IgnoreChildPriceUpdates = true;
                result.IgnoreDuplicateElementIds = true;
                result.IgnoreDuplicateItemNumbers = true;
                result.IgnoreProjectCataloguePropagation = true;
                foreach (var elementsValue in source.Elements) {
                    if (referenceHandler.TryGetRetReference(elementsValue, out Dravitia.AVA.Interfaces.IElement retElementsValue)) {
                        result.Elements.Add(retElementsValue);
                    }
                    else {
                        // Children receive the same options and handler, so an object already
                        // converted anywhere in this conversion is reused rather than rebuilt.
                        var newElementsValue = elementsValue.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
                        result.Elements.Add(newElementsValue);
                    }
                }
                // Each flag is set to false before the DTO's value is applied, so it passes
                // through false even when the DTO holds true. For a DTO with all four flags false,
                // the second round of assignments leaves them unchanged.
                result.IgnoreChildPriceUpdates = false;
                result.IgnoreDuplicateElementIds = false;
                result.IgnoreDuplicateItemNumbers = false;
                result.IgnoreProjectCataloguePropagation = false;

                // This is here to trigger the patching of total prices, and the globaly parent's reference
                result.IgnoreChildPriceUpdates = source.IgnoreChildPriceUpdates;
                result.IgnoreDuplicateElementIds = source.IgnoreDuplicateElementIds;
                result.IgnoreDuplicateItemNumbers = source.IgnoreDuplicateItemNumbers;
                result.IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation;
            }

            // Item number and Oenorm properties are converted after the children, using the same
            // reuse-or-convert pattern.
            if (referenceHandler.TryGetRetReference(source.ItemNumber, out Dravitia.AVA.Contents.ItemNumber retItemNumber)) {
                result.ItemNumber = retItemNumber;
            }
            else {
                result.ItemNumber = source.ItemNumber.ConvertFromDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.OenormProperties, out OenormProperties retOenormProperties)) {
                result.OenormProperties = retOenormProperties;
            }
            else {
                result.OenormProperties = source.OenormProperties.ConvertFromDto(referenceHandler);
            }

            // Catalogues and references are added to the collections the new group already holds,
            // because MapFromDto does not assign them; a null or empty DTO list adds nothing.
            if (source.ProjectCatalogues?.Any() ?? false) {
                foreach (var projectCataloguesValue in source.ProjectCatalogues) {
                    if (referenceHandler.TryGetRetReference(projectCataloguesValue, out Dravitia.AVA.Contents.Catalogue retProjectCataloguesValue)) {
                        result.ProjectCatalogues.Add(retProjectCataloguesValue);
                    }
                    else {
                        var newProjectCataloguesValue = projectCataloguesValue.ConvertFromDto(referenceHandler);
                        result.ProjectCatalogues.Add(newProjectCataloguesValue);
                    }
                }
            }

            // Same pattern as the catalogues; entries are added one by one in DTO order.
            if (source.CatalogueReferences?.Any() ?? false) {
                foreach (var catalogueReferencesValue in source.CatalogueReferences) {
                    if (referenceHandler.TryGetRetReference(catalogueReferencesValue, out Dravitia.AVA.Contents.ServiceSpecificationContents.CatalogueReference retCatalogueReferencesValue)) {
                        result.CatalogueReferences.Add(retCatalogueReferencesValue);
                    }
                    else {
                        var newCatalogueReferencesValue = catalogueReferencesValue.ConvertFromDto(referenceHandler);
                        result.CatalogueReferences.Add(newCatalogueReferencesValue);
                    }
                }
            }

            // Restore schema if it was deleted on this level before and then exported to DTO like this
            source.RestoreOriginalItemNumberSchemasIfRequired();

            return result;
        }

        /// <summary>
        /// Lazily yields every element under the group by passing its Elements to the
        /// collection-level RecursiveElements. Nothing runs until enumeration starts, so a null
        /// source is only dereferenced then, and a null Elements yields an empty sequence.
        /// </summary>
        public static IEnumerable<Dravitia.AVA.IO.Dto.v1.Interfaces.IElementDto> RecursiveElements(this ServiceSpecificationGroupDto source)
        {
            if (source.Elements is not null)
            {
                foreach (var group in source.Elements.RecursiveElements())
                {
                    yield return group;
                }
            }
        }

        /// <summary>
        /// Copies into a new list sized to the source count, keeping order and any null entries.
        /// The caller must handle a null collection, since Count is read without a check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::System.Collections.Generic.List<string> MapToListOfString(global::System.Collections.Generic.IReadOnlyCollection<string> source)
        {
            var target = new global::System.Collections.Generic.List<string>(source.Count);
            foreach (var item in source)
            {
                target.Add(item is null ? null : item);
            }
            return target;
        }

        /// <summary>
        /// Flat copy from the domain group to a new DTO. Scalar values, the price components list,
        /// the text fields and the enum values are copied or converted here, while every nested
        /// object and collection is left for ConvertToDto. Totals, the deducted price, the
        /// duplicate flags, IsLot, the hourly wage and the labour time label are copied out here,
        /// but MapFromDto does not read them back.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static ServiceSpecificationGroupDto MapToDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceSpecificationGroup source)
        {
            if (source is null)
            {
                return null;
            }

            // A null AddendumStatus stays null; only a present value goes through the enum switch,
            // which can throw.
            var target = new ServiceSpecificationGroupDto()
            {
                ProjectHourlyWage = source.ProjectHourlyWage,
                ProjectTaxRate = source.ProjectTaxRate,
                ProjectPriceComponents = source.ProjectPriceComponents is null ? default : MapToListOfString(source.ProjectPriceComponents),
                ProjectLabourTimeLabel = source.ProjectLabourTimeLabel is null ? null : source.ProjectLabourTimeLabel,
                ContainsDuplicateItemNumbers = source.ContainsDuplicateItemNumbers,
                ContainsDuplicateElementIds = source.ContainsDuplicateElementIds,
                IgnoreDuplicateItemNumbers = source.IgnoreDuplicateItemNumbers,
                IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation,
                IgnoreDuplicateElementIds = source.IgnoreDuplicateElementIds,
                IgnoreChildPriceUpdates = source.IgnoreChildPriceUpdates,
                DeductedPrice = source.DeductedPrice,
                DeductionFactor = source.DeductionFactor,
                AbsoluteDeduction = source.AbsoluteDeduction,
                TotalPrice = source.TotalPrice,
                TotalPriceGross = source.TotalPriceGross,
                TotalPriceGrossDeducted = source.TotalPriceGrossDeducted,
                PriceType = MapToPriceTypeDto(source.PriceType),
                ShortText = source.ShortText is null ? default : source.ShortText,
                ComissionStatus = MapToComissionStatusDto(source.ComissionStatus),
                IsLot = source.IsLot,
                AlternativeTo = source.AlternativeTo,
                HierarchyLevel = source.HierarchyLevel,
                AddendumStatus = source.AddendumStatus is null ? null : MapToAddendumStatusDto(source.AddendumStatus.Value),
                AlternativeIdentifier = source.AlternativeIdentifier,
                AlternativeGroupIdentifier = source.AlternativeGroupIdentifier,
                Id = source.Id,
                GaebXmlId = source.GaebXmlId is null ? default : source.GaebXmlId,
                AddendumNumber = source.AddendumNumber is null ? default : source.AddendumNumber,
            };

            return target;
        }

        /// <summary>
        /// Flat copy back to a new domain group. Nested objects and collections, except the price
        /// components, are filled in afterwards by ConvertFromDto.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceSpecificationGroup MapFromDto(ServiceSpecificationGroupDto source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceSpecificationGroup()
            {
                AddendumStatus = source.AddendumStatus is null ? null : MapToAddendumStatus(source.AddendumStatus.Value),
                AddendumNumber = source.AddendumNumber is null ? default : source.AddendumNumber,
                HierarchyLevel = source.HierarchyLevel,
                ShortText = source.ShortText is null ? default : source.ShortText,
                ComissionStatus = MapToComissionStatus(source.ComissionStatus),
                GaebXmlId = source.GaebXmlId is null ? default : source.GaebXmlId,
                AlternativeTo = source.AlternativeTo,
                AlternativeIdentifier = source.AlternativeIdentifier,
                AlternativeGroupIdentifier = source.AlternativeGroupIdentifier,
                ProjectTaxRate = source.ProjectTaxRate,
                IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation,
                IgnoreDuplicateItemNumbers = source.IgnoreDuplicateItemNumbers,
                IgnoreDuplicateElementIds = source.IgnoreDuplicateElementIds,
                IgnoreChildPriceUpdates = source.IgnoreChildPriceUpdates,
                DeductionFactor = source.DeductionFactor,
                AbsoluteDeduction = source.AbsoluteDeduction,
                PriceType = MapToPriceType(source.PriceType),
                Id = source.Id,
            };

            // The price components become a new ObservableCollection in the same order, with null
            // entries kept; a null DTO list leaves the property null.
            if (source.ProjectPriceComponents is not null)
            {
                target.ProjectPriceComponents = new global::System.Collections.ObjectModel.ObservableCollection<string>(source.ProjectPriceComponents.Select(x => x is null ? null : x));
            }
            else
            {
                target.ProjectPriceComponents = null;
            }

            return target;
        }

        /// <summary>
        /// Maps the two price types by name. Any other value, such as one made by casting an
        /// integer, throws ArgumentOutOfRangeException; nothing here catches it, so it ends the
        /// whole conversion.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto MapToPriceTypeDto(global::Dravitia.AVA.Interfaces.PriceType source) => source switch
        {
            global::Dravitia.AVA.Interfaces.PriceType.WithTotal => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithTotal,
            global::Dravitia.AVA.Interfaces.PriceType.WithoutTotal => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithoutTotal,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.Interfaces.PriceType)} is not supported"),
        };

        /// <summary>
        /// The four commission states map one to one; an unlisted value throws, as in the price
        /// type switch.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto MapToComissionStatusDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus source) => source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Undefined => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Undefined,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Commissioned => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Commissioned,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Postponed => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Postponed,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Removed => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Removed,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus)} is not supported"),
        };

        /// <summary>
        /// The nine addendum states map by name toward the DTO; the caller handles the null case
        /// before calling.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto MapToAddendumStatusDto(global::Dravitia.AVA.Contents.AddendumStatus source) => source switch
        {
            global::Dravitia.AVA.Contents.AddendumStatus.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Unknown,
            global::Dravitia.AVA.Contents.AddendumStatus.Recognized => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Recognized,
            global::Dravitia.AVA.Contents.AddendumStatus.Filed => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Filed,
            global::Dravitia.AVA.Contents.AddendumStatus.Offered => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Offered,
            global::Dravitia.AVA.Contents.AddendumStatus.Withdrawn => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Withdrawn,
            global::Dravitia.AVA.Contents.AddendumStatus.Rejected => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Rejected,
            global::Dravitia.AVA.Contents.AddendumStatus.RejectionObjected => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.RejectionObjected,
            global::Dravitia.AVA.Contents.AddendumStatus.FormallyAcknowledged => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.FormallyAcknowledged,
            global::Dravitia.AVA.Contents.AddendumStatus.Approved => global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Approved,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.Contents.AddendumStatus)} is not supported"),
        };

        /// <summary>
        /// Reverse of MapToAddendumStatusDto over the same nine members, so a listed value returns
        /// unchanged after a round trip.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.AddendumStatus MapToAddendumStatus(global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto source) => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Unknown => global::Dravitia.AVA.Contents.AddendumStatus.Unknown,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Recognized => global::Dravitia.AVA.Contents.AddendumStatus.Recognized,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Filed => global::Dravitia.AVA.Contents.AddendumStatus.Filed,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Offered => global::Dravitia.AVA.Contents.AddendumStatus.Offered,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Withdrawn => global::Dravitia.AVA.Contents.AddendumStatus.Withdrawn,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Rejected => global::Dravitia.AVA.Contents.AddendumStatus.Rejected,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.RejectionObjected => global::Dravitia.AVA.Contents.AddendumStatus.RejectionObjected,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.FormallyAcknowledged => global::Dravitia.AVA.Contents.AddendumStatus.FormallyAcknowledged,
            global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto.Approved => global::Dravitia.AVA.Contents.AddendumStatus.Approved,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto)} is not supported"),
        };

        /// <summary>
        /// Reverse of MapToComissionStatusDto; each listed member returns to the member of the same
        /// name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus MapToComissionStatus(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto source) => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Undefined => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Undefined,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Commissioned => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Commissioned,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Postponed => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Postponed,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Removed => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Removed,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto)} is not supported"),
        };

        /// <summary>
        /// Reverse of MapToPriceTypeDto; ConvertFromDto may replace its result afterwards because
        /// of the v1 compatibility marker.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Interfaces.PriceType MapToPriceType(global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto source) => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithTotal => global::Dravitia.AVA.Interfaces.PriceType.WithTotal,
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithoutTotal => global::Dravitia.AVA.Interfaces.PriceType.WithoutTotal,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, $"The value of enum {nameof(global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto)} is not supported"),
        };
    }
}

/*
 * Converts a service specification between its domain model and its v1 DTO in both directions,
 * including its nested item-number schema, elements, catalogues, bidder, price, warranty and
 * commerce data. Each public entry point creates a fresh AvaIoMappingReferenceHandler and passes
 * it to an internal overload. That overload copies flat values through a private Map method,
 * registers the source/result pair with the handler, and then, for most nested objects, asks the
 * handler for an instance it has already converted before converting a new one. Once the graph is
 * built, complementing-position data is assembled from the DTO. On export it is used to derive
 * price percentages; on import it is used to apply percentage overrides to positions.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Configuration.v1;
using Dravitia.AVA.IO.Dto.Internal;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    public static class ServiceSpecificationDtoExtensions
    {
        /// <summary>
        /// Copies only flat values and translates enums; ConvertToDto fills the nested objects and
        /// collections afterwards. ProjectPriceComponents is copied into a new list through ToList,
        /// so later changes to the model collection do not show in the DTO, and a null collection
        /// stays null. An enum value with no arm in the Map methods below throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static ServiceSpecificationDto MapToDto(this ServiceSpecification source)
        {
            if (source == null)
            {
                // Null input yields null despite the non-nullable return type; the null-forgiving
                // operator only silences the compiler.
                return null!;
            }

            return new ServiceSpecificationDto
            {
                Id = source.Id,
                ProjectHourlyWage = source.ProjectHourlyWage,
                ProjectTaxRate = source.ProjectTaxRate,
                ProjectPriceComponents = source.ProjectPriceComponents?.ToList(),
                ProjectLabourTimeLabel = source.ProjectLabourTimeLabel,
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
                BidderDiscriminator = source.BidderDiscriminator,
                GaebXmlId = source.GaebXmlId,
                ExchangePhase = MapToExchangePhaseDto(source.ExchangePhase),
                Origin = MapToOriginDto(source.Origin),
                OriginDetail = source.OriginDetail,
                CreationDate = source.CreationDate,
                OfferByDate = source.OfferByDate,
                DecisionDate = source.DecisionDate,
                BidDate = source.BidDate,
                WarrantyBondPercentage = source.WarrantyBondPercentage,
                ExecutionGuaranteePercentage = source.ExecutionGuaranteePercentage,
                SubmissionLocation = source.SubmissionLocation,
                Description = source.Description,
                Name = source.Name,
                PlannedExecutionStart = source.PlannedExecutionStart,
                PlannedExecutionEnd = source.PlannedExecutionEnd,
                ContractDate = source.ContractDate,
                ContractIdentifier = source.ContractIdentifier,
                WarrantyEnd = source.WarrantyEnd,
                ApprovalDate = source.ApprovalDate,
                TypeOfApproval = source.TypeOfApproval,
                AddendumNumber = source.AddendumNumber,
                AddendumStatus = source.AddendumStatus.HasValue
                    ? MapToAddendumStatusDto(source.AddendumStatus.Value)
                    : null
            };
        }

        /// <summary>
        /// Starts a new reference handler for each call, so separate top-level conversions do not
        /// reuse each other's DTOs, while objects shared inside one specification map to a single
        /// DTO.
        /// </summary>
        public static ServiceSpecificationDto ConvertToDto(this ServiceSpecification? source)
        {
            if (source == null)
            {
                return null!;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertToDto(referenceHandler);
        }

        /// <summary>
        /// Builds the full DTO graph with a caller-supplied handler so nested conversions share it.
        /// The order is: flat fields, then registration, then child objects, then the complementing
        /// computations, which read the finished Elements tree.
        /// </summary>
        internal static ServiceSpecificationDto ConvertToDto(this ServiceSpecification? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null!;
            }

            var serviceSpecificationDto = source.MapToDto();
            // The DTO is registered before any child is converted, so a lookup of this same source
            // object during the nested conversions returns this instance instead of building a
            // second one.
            referenceHandler.AddReference(source, serviceSpecificationDto);

            // Each nested object follows the same pattern: reuse the DTO the handler already holds
            // for this exact source object, otherwise convert it now with the same handler, so an
            // instance shared in the model stays shared in the DTO.
            if (referenceHandler.TryGetRetReference<ItemNumberSchemaDto>(source.ProjectItemNumberSchema, out var itemNumberSchemaDto))
            {
                serviceSpecificationDto.ProjectItemNumberSchema = itemNumberSchemaDto;
            }
            else
            {
                serviceSpecificationDto.ProjectItemNumberSchema = source.ProjectItemNumberSchema.ConvertToDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference<ProjectInformationDto>(source.ProjectInformation, out var projectInformationDto))
            {
                serviceSpecificationDto.ProjectInformation = projectInformationDto;
            }
            else
            {
                serviceSpecificationDto.ProjectInformation = source.ProjectInformation.ConvertToDto(referenceHandler);
            }

            // A non-null Elements collection produces a list even when it is empty, so an empty
            // model collection gives an empty list. A null one leaves Elements at the DTO's
            // default.
            if (source.Elements != null)
            {
                serviceSpecificationDto.Elements = new List<IElementDto>();
            }
            if (source.Elements?.Any() == true)
            {
                foreach (var element in source.Elements)
                {
                    // Elements are appended in source order, whether reused from the handler or
                    // newly converted.
                    if (referenceHandler.TryGetRetReference<IElementDto>(element, out var elementDto))
                    {
                        serviceSpecificationDto.Elements.Add(elementDto);
                    }
                    else
                    {
                        var dto = element.ConvertToDto(referenceHandler);
                        serviceSpecificationDto.Elements.Add(dto);
                    }
                }
            }
            if (referenceHandler.TryGetRetReference<PartyInformationDto>(source.Bidder, out var bidderDto))
            {
                serviceSpecificationDto.Bidder = bidderDto;
            }
            else
            {
                serviceSpecificationDto.Bidder = source.Bidder.ConvertToDto(referenceHandler);
            }
            if (referenceHandler.TryGetRetReference<PriceInformationDto>(source.PriceInformation, out var priceInformationDto))
            {
                serviceSpecificationDto.PriceInformation = priceInformationDto;
            }
            else
            {
                var mapped = source.PriceInformation.ConvertToDto(referenceHandler);
                serviceSpecificationDto.PriceInformation = mapped;
            }

            // Same rule as Elements: a non-null source creates the list, and only a non-empty
            // source fills it.
            if (source.ProjectCatalogues != null)
            {
                serviceSpecificationDto.ProjectCatalogues = new List<CatalogueDto>();
            }
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var catalogue in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueDto>(catalogue, out var catalogueDto))
                    {
                        serviceSpecificationDto.ProjectCatalogues.Add(catalogueDto);
                    }
                    else
                    {
                        var mapped = catalogue.ConvertToDto(referenceHandler);
                        serviceSpecificationDto.ProjectCatalogues.Add(mapped);
                    }
                }
            }

            // Unlike Elements, ProjectCatalogues and TotalPriceGrossByTaxRate, this list is
            // created only when the source holds at least one reference, so an empty source
            // collection leaves CatalogueReferences at the DTO's default.
            if (source.CatalogueReferences?.Any() == true)
            {
                serviceSpecificationDto.CatalogueReferences = new List<CatalogueReferenceDto>();
                foreach (var catalogueReference in source.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReferenceDto>(catalogueReference, out var catalogueReferenceDto))
                    {
                        serviceSpecificationDto.CatalogueReferences.Add(catalogueReferenceDto);
                    }
                    else
                    {
                        var mapped = catalogueReference.ConvertToDto(referenceHandler);
                        serviceSpecificationDto.CatalogueReferences.Add(mapped);
                    }
                }
            }

            if (referenceHandler.TryGetRetReference<WarrantyDurationDto>(source.WarrantyDuration, out var warrantyDto))
            {
                serviceSpecificationDto.WarrantyDuration = warrantyDto;
            }
            else
            {
                var mapped = source.WarrantyDuration.ConvertToDto(referenceHandler);
                serviceSpecificationDto.WarrantyDuration = mapped;
            }
            if (referenceHandler.TryGetRetReference<ServiceSpecificationCommercePropertiesDto>(source.CommerceProperties, out var commercePropertiesDto))
            {
                serviceSpecificationDto.CommerceProperties = commercePropertiesDto;
            }
            else
            {
                var mapped = source.CommerceProperties.ConvertToDto(referenceHandler);
                serviceSpecificationDto.CommerceProperties = mapped;
            }
            // The gross totals per tax rate are exported here but are not read back in
            // ConvertFromDto.
            if (source.TotalPriceGrossByTaxRate != null)
            {
                serviceSpecificationDto.TotalPriceGrossByTaxRate = new List<GrossPriceComponentDto>();
            }
            if (source.TotalPriceGrossByTaxRate?.Any() == true)
            {
                foreach (var gpc in source.TotalPriceGrossByTaxRate)
                {
                    if (referenceHandler.TryGetRetReference<GrossPriceComponentDto>(gpc, out var gpcDto))
                    {
                        serviceSpecificationDto.TotalPriceGrossByTaxRate.Add(gpcDto);
                    }
                    else
                    {
                        var mapped = gpc.ConvertToDto(referenceHandler);
                        serviceSpecificationDto.TotalPriceGrossByTaxRate.Add(mapped);
                    }
                }
            }

            // BuildComplementingData must run first because ProcessComplementingPricePercentage
            // reads the ComplementingPositionData it assigns. Both run after Elements is filled,
            // since that data is built from the DTO itself.
            serviceSpecificationDto.BuildComplementingData();
            serviceSpecificationDto.ProcessComplementingPricePercentage();

            return serviceSpecificationDto;
        }

        /// <summary>
        /// Copies the flat DTO values onto a new model. Values that MapToDto exports but this
        /// method does not read back include TotalPrice, DeductedPrice, the gross totals,
        /// ProjectLabourTimeLabel and the ContainsDuplicate flags. ProjectHourlyWage is applied
        /// only later in ConvertFromDto. ProjectPriceComponents is wrapped in a new
        /// ObservableCollection, and a null list passes through as null.
        /// </summary>
        private static ServiceSpecification MapFromDto(this ServiceSpecificationDto source)
        {
            if (source == null)
            {
                return null!;
            }

            return new ServiceSpecification
            {
                AddendumStatus = source.AddendumStatus.HasValue
                    ? MapToAddendumStatus(source.AddendumStatus.Value)
                    : null,
                AddendumNumber = source.AddendumNumber,
                BidderDiscriminator = source.BidderDiscriminator,
                GaebXmlId = source.GaebXmlId,
                ProjectTaxRate = source.ProjectTaxRate,
                ExchangePhase = MapToExchangePhase(source.ExchangePhase),
                Origin = MapToOrigin(source.Origin),
                OriginDetail = source.OriginDetail,
                CreationDate = source.CreationDate,
                BidDate = source.BidDate,
                OfferByDate = source.OfferByDate,
                SubmissionLocation = source.SubmissionLocation,
                PlannedExecutionStart = source.PlannedExecutionStart,
                PlannedExecutionEnd = source.PlannedExecutionEnd,
                WarrantyBondPercentage = source.WarrantyBondPercentage,
                ExecutionGuaranteePercentage = source.ExecutionGuaranteePercentage,
                WarrantyEnd = source.WarrantyEnd,
                ApprovalDate = source.ApprovalDate,
                TypeOfApproval = source.TypeOfApproval,
                ContractIdentifier = source.ContractIdentifier,
                ContractDate = source.ContractDate,
                DecisionDate = source.DecisionDate,
                Description = source.Description,
                Name = source.Name,
                ProjectPriceComponents = source.ProjectPriceComponents != null
                    ? new ObservableCollection<string>(source.ProjectPriceComponents)
                    : null!,
                IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation,
                IgnoreDuplicateItemNumbers = source.IgnoreDuplicateItemNumbers,
                IgnoreDuplicateElementIds = source.IgnoreDuplicateElementIds,
                IgnoreChildPriceUpdates = source.IgnoreChildPriceUpdates,
                DeductionFactor = source.DeductionFactor,
                AbsoluteDeduction = source.AbsoluteDeduction,
                PriceType = MapToPriceType(source.PriceType),
                Id = source.Id
            };
        }

        /// <summary>
        /// Uses default FromDtoConversionOptions created with new().
        /// </summary>
        public static ServiceSpecification? ConvertFromDto(this ServiceSpecificationDto? source) => source.ConvertFromDto(new());

        /// <summary>
        /// Creates a fresh reference handler per top-level call, mirroring the public ConvertToDto.
        /// </summary>
        public static ServiceSpecification? ConvertFromDto(this ServiceSpecificationDto? source, FromDtoConversionOptions fromDtoConversionOptions)
        {
            if (source == null)
            {
                return null!;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
        }

        /// <summary>
        /// Rebuilds the model graph with a shared handler. The caller's DTO is modified in place
        /// during the call (item-number schemas and child project catalogues are detached) and
        /// restored before returning.
        /// </summary>
        internal static ServiceSpecification? ConvertFromDto(this ServiceSpecificationDto? source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null!;
            }

            // When no mapping operation is recorded yet, item-number schemas are stripped from
            // child DTOs and their original values kept. If an operation already exists, nothing
            // is stripped a second time. RestoreOriginalItemNumberSchemasIfRequired near the end
            // of this method puts the schemas back.
            if (source.ItemNumberSchemaMappingOperation is null)
            {
                source.ItemNumberSchemaMappingOperation = source.RemoveItemNumberSchemasInChildrenAndGetOriginalValues();
            }

            var serviceSpecification = source.MapFromDto();
            // Registered before children are converted, so lookups of this DTO during nested
            // conversions return this model instance.
            referenceHandler.AddReference(source, serviceSpecification);

            if (referenceHandler.TryGetRetReference<ItemNumberSchema>(source.ProjectItemNumberSchema, out var itemNumberSchema))
            {
                serviceSpecification.ProjectItemNumberSchema = itemNumberSchema;
            }
            else
            {
                serviceSpecification.ProjectItemNumberSchema = source.ProjectItemNumberSchema.ConvertFromDto(referenceHandler);
            }

            // ProjectInformation is converted into the instance the new model already holds rather
            // than assigned, and it bypasses the handler lookup. A null DTO value leaves the
            // model's own ProjectInformation as created.
            if (source.ProjectInformation != null)
            {
                source.ProjectInformation.ConvertFromDto(serviceSpecification.ProjectInformation, referenceHandler);
            }
            // The four Ignore flags are set to true only for the span in which elements are added.
            // Project catalogues are detached from the child DTOs for the same span. If an element
            // conversion throws, both the flags and the detached catalogues stay in this temporary
            // state.
            if (source.Elements?.Any() == true)
            {
                serviceSpecification.IgnoreChildPriceUpdates = true;
                serviceSpecification.IgnoreDuplicateElementIds = true;
                serviceSpecification.IgnoreDuplicateItemNumbers = true;
                serviceSpecification.IgnoreProjectCataloguePropagation = true;
                // The returned mapping remembers which child DTOs held which catalogues, so
                // RestoreOriginalDtoMappings can reattach them after the loop.
                var projectCatalogueMapping = source.RemoveAllProjectCataloguesFromChildren();
                foreach (var element in source.Elements)
                {
                    if (referenceHandler.TryGetRetReference<IElement>(element, out var refElement))
                    {
                        serviceSpecification.Elements.Add(refElement);
                    }
                    else
                    {
                        var newElement = element.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
                        serviceSpecification.Elements.Add(newElement);
                    }
                }

                // Restores the DTO first, then ends the temporary state. The false assignments are
                // overwritten straight away by the DTO's own values, so after the loop the flags
                // match the DTO, exactly as MapFromDto set them.
                projectCatalogueMapping.RestoreOriginalDtoMappings();
                serviceSpecification.IgnoreChildPriceUpdates = false;
                serviceSpecification.IgnoreDuplicateElementIds = false;
                serviceSpecification.IgnoreDuplicateItemNumbers = false;
                serviceSpecification.IgnoreProjectCataloguePropagation = false;
                serviceSpecification.IgnoreChildPriceUpdates = source.IgnoreChildPriceUpdates;
                serviceSpecification.IgnoreDuplicateElementIds = source.IgnoreDuplicateElementIds;
                serviceSpecification.IgnoreDuplicateItemNumbers = source.IgnoreDuplicateItemNumbers;
                serviceSpecification.IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation;
            }

            // Bidder, PriceInformation, catalogues, warranty and commerce properties all reuse a
            // model object the handler already holds for the same DTO, or convert it with the
            // shared handler.
            if (referenceHandler.TryGetRetReference<PartyInformation>(source.Bidder, out var partyInformation))
            {
                serviceSpecification.Bidder = partyInformation;
            }
            else
            {
                serviceSpecification.Bidder = source.Bidder.ConvertFromDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference<PriceInformation>(source.PriceInformation, out var priceInformation))
            {
                serviceSpecification.PriceInformation = priceInformation;
            }
            else
            {
                var converted = source.PriceInformation.ConvertFromDto(referenceHandler);
                serviceSpecification.PriceInformation = converted;
            }
            // Only when the DTO has no PriceInformation are the project-level tax rate and hourly
            // wage applied, and only when non-zero, so zero counts as unset. For example,
            // ProjectHourlyWage 45 sets HourlyWage to 45 on whatever PriceInformation the model
            // holds after the step above, while 0 leaves it as is. This is the only path by which
            // ProjectHourlyWage reaches the model.
            if (source.PriceInformation == null)
            {
                if (source.ProjectTaxRate != 0)
                {
                    serviceSpecification.ProjectTaxRate = source.ProjectTaxRate;
                }
                if (source.ProjectHourlyWage != 0)
                {
                    serviceSpecification.PriceInformation.HourlyWage = source.ProjectHourlyWage;
                }
            }

            // Unlike export, no collections are created here. Items are added, in DTO order, to
            // the collections the new model already holds, and a null or empty DTO collection adds
            // nothing.
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var catalogue in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<Catalogue>(catalogue, out var catalogueRef))
                    {
                        serviceSpecification.ProjectCatalogues.Add(catalogueRef);
                    }
                    else
                    {
                        var converted = catalogue.ConvertFromDto(referenceHandler);
                        serviceSpecification.ProjectCatalogues.Add(converted);
                    }
                }
            }

            if (source.CatalogueReferences?.Any() == true)
            {
                foreach (var catalogueReference in source.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReference>(catalogueReference, out var catalogueReferenceRef))
                    {
                        serviceSpecification.CatalogueReferences.Add(catalogueReferenceRef);
                    }
                    else
                    {
                        var converted = catalogueReference.ConvertFromDto(referenceHandler);
                        serviceSpecification.CatalogueReferences.Add(converted);
                    }
                }
            }

            if (referenceHandler.TryGetRetReference<WarrantyDuration>(source.WarrantyDuration, out var warrantyDuration))
            {
                serviceSpecification.WarrantyDuration = warrantyDuration;
            }
            else
            {
                var converted = source.WarrantyDuration.ConvertFromDto(referenceHandler);
                serviceSpecification.WarrantyDuration = converted;
            }
            if (referenceHandler.TryGetRetReference<ServiceSpecificationCommerceProperties>(source.CommerceProperties, out var commerceProperties))
            {
                serviceSpecification.CommerceProperties = commerceProperties;
            }
            else
            {
                var converted = source.CommerceProperties.ConvertFromDto(referenceHandler);
                serviceSpecification.CommerceProperties = converted;
            }

            // Puts back the item-number schemas stripped from child DTOs at the start, so the
            // caller's DTO ends with its original schemas.
            source.RestoreOriginalItemNumberSchemasIfRequired();

            // Complementing data is rebuilt from the DTO, not from the new model, and then drives
            // overrides on the model positions matched by Id.
            source.BuildComplementingData();
            source.ProcessComplementingPricePercentageOverride(serviceSpecification);

            return serviceSpecification;
        }

        /// <summary>
        /// Replaces any earlier ComplementingPositionData on the DTO with a freshly built one, so
        /// each conversion sees the current Elements tree.
        /// </summary>
        private static void BuildComplementingData(this ServiceSpecificationDto servSpec)
            => servSpec.ComplementingPositionData = new ComplementingPositionData(servSpec);

        /// <summary>
        /// For each complementing position whose DTO carries a
        /// ComplementingPricePercentageOverride, sets the matching model position's unit price to
        /// the summed DeductedPrice of the positions it complements, and its quantity to the
        /// override. For example, complemented positions with DeductedPrice 400 and 600 and an
        /// override of 0.05 give unit price 1000 and quantity 0.05.
        /// </summary>
        private static void ProcessComplementingPricePercentageOverride(this ServiceSpecificationDto servSpecDto, ServiceSpecification actual)
        {
            // With no complementing positions, the model tree is not walked at all.
            if (servSpecDto.ComplementingPositionData.ComplementingPositionIds.Count == 0)
            {
                return;
            }

            // Indexes model positions by Id across the whole tree. On duplicate Ids the first one
            // found wins, and the ContainsKey guard keeps Add from throwing.
            var actualPositions = new Dictionary<Guid, Position>();
            foreach (var p in actual.RecursiveElements().OfType<Position>())
            {
                if (!actualPositions.ContainsKey(p.Id))
                {
                    actualPositions.Add(p.Id, p);
                }
            }

            foreach (var posId in servSpecDto.ComplementingPositionData.ComplementingPositionIds)
            {
                if (servSpecDto.ComplementingPositionData.PositionsById.TryGetValue(posId, out var pos))
                {
                    // Positions without an override keep the prices they were converted with.
                    if (pos.ComplementingPricePercentageOverride != null)
                    {
                        // Complemented Ids absent from the model are dropped, as are positions
                        // with ComissionStatus Removed or PriceType WithoutTotal.
                        var complementedPositions = pos.ComplementsPositions
                            .Where(pId => actualPositions.ContainsKey(pId))
                            .Select(pId => actualPositions[pId])
                            .Where(p => p.ComissionStatus != ComissionStatus.Removed && p.PriceType != PriceType.WithoutTotal)
                            .ToList();
                        // When nothing remains, the position is left untouched. The lookup
                        // actualPositions[posId] expects the complementing position itself to
                        // exist in the model; otherwise the indexer throws KeyNotFoundException.
                        if (complementedPositions.Count != 0)
                        {
                            var totalComplementing = complementedPositions.Sum(p => p.DeductedPrice);
                            var requiredPercentage = pos.ComplementingPricePercentageOverride.GetValueOrDefault();
                            var actPos = actualPositions[posId];
                            actPos.SetUnitPrice(totalComplementing);
                            actPos.SetQuantity(requiredPercentage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yields the elements that the collection overload of RecursiveElements produces for
        /// Elements, and nothing when Elements is null. As an iterator, it does no work until
        /// enumerated, so it reflects Elements at enumeration time.
        /// </summary>
        public static IEnumerable<IElementDto> RecursiveElements(this ServiceSpecificationDto source)
        {
            if (source.Elements != null)
            {
                foreach (var e in source.Elements.RecursiveElements())
                {
                    yield return e;
                }
            }
        }

        /// <summary>
        /// Export-side counterpart of the override: stores on each complementing DTO position its
        /// TotalPrice divided by the summed DeductedPrice of the positions it complements, as a
        /// ratio rather than a value times 100. For example, TotalPrice 50 against complemented
        /// DeductedPrice 400 and 600 gives 50 / 1000 = 0.05.
        /// </summary>
        private static void ProcessComplementingPricePercentage(this ServiceSpecificationDto servSpecDto)
        {
            if (servSpecDto.ComplementingPositionData.ComplementingPositionIds.Count == 0)
            {
                return;
            }

            // Same first-wins indexing by Id as on import, over the DTO tree.
            var allPositions = new Dictionary<Guid, PositionDto>();
            foreach (var p in servSpecDto.RecursiveElements().OfType<PositionDto>())
            {
                if (!allPositions.ContainsKey(p.Id))
                {
                    allPositions.Add(p.Id, p);
                }
            }

            foreach (var posId in servSpecDto.ComplementingPositionData.ComplementingPositionIds)
            {
                if (servSpecDto.ComplementingPositionData.PositionsById.TryGetValue(posId, out var pos))
                {
                    // A skipped position keeps whatever ComplementingPricePercentage it already
                    // had.
                    if (pos.TotalPrice == 0 && !pos.LabourComponents.Values.Any() && !pos.PriceComponents.Any(pc => pc.Values.Any()))
                    {
                        // Probably a container of positions, not containing meaningful information
                        continue;
                    }

                    // The filter matches the import side: Ids missing from the tree, Removed
                    // positions and WithoutTotal positions do not count toward the sum.
                    var complementedPositions = pos.ComplementsPositions
                        .Where(pId => allPositions.ContainsKey(pId))
                        .Select(pId => allPositions[pId])
                        .Where(p => p.ComissionStatus != ComissionStatusDto.Removed && p.PriceType != PriceTypeDto.WithoutTotal)
                        .ToList();
                    if (complementedPositions.Count != 0)
                    {
                        var totalComplementing = complementedPositions.Sum(p => p.DeductedPrice);
                        // A zero sum is skipped, so the division below never has a zero divisor;
                        // the percentage then keeps its earlier value.
                        if (totalComplementing == 0)
                        {
                            continue;
                        }

                        var percentage = pos.TotalPrice / totalComplementing;
                        pos.ComplementingPricePercentage = percentage;
                    }
                }
            }
        }

        /// <summary>
        /// Each enum map below is a one-to-one member translation. Any value without an arm, such
        /// as an integer cast to the enum, throws ArgumentOutOfRangeException, so a new enum member
        /// needs an arm here and in its reverse map.
        /// </summary>
        private static PriceTypeDto MapToPriceTypeDto(PriceType source) => source switch
        {
            PriceType.WithTotal => PriceTypeDto.WithTotal,
            PriceType.WithoutTotal => PriceTypeDto.WithoutTotal,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum PriceType is not supported")
        };

        /// <summary>
        /// Reverse of MapToExchangePhase; both arm lists must stay in step.
        /// </summary>
        private static ExchangePhaseDto MapToExchangePhaseDto(ExchangePhase source) => source switch
        {
            ExchangePhase.Undefined => ExchangePhaseDto.Undefined,
            ExchangePhase.Base => ExchangePhaseDto.Base,
            ExchangePhase.CostEstimate => ExchangePhaseDto.CostEstimate,
            ExchangePhase.OfferRequest => ExchangePhaseDto.OfferRequest,
            ExchangePhase.Offer => ExchangePhaseDto.Offer,
            ExchangePhase.SideOffer => ExchangePhaseDto.SideOffer,
            ExchangePhase.Grant => ExchangePhaseDto.Grant,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum ExchangePhase is not supported")
        };

        /// <summary>
        /// Reverse of MapToOrigin; both arm lists must stay in step.
        /// </summary>
        private static OriginDto MapToOriginDto(Origin source) => source switch
        {
            Origin.Self => OriginDto.Self,
            Origin.Gaeb90 => OriginDto.Gaeb90,
            Origin.Gaeb2000 => OriginDto.Gaeb2000,
            Origin.GaebXml => OriginDto.GaebXml,
            Origin.Oenorm => OriginDto.Oenorm,
            Origin.Reb => OriginDto.Reb,
            Origin.Sia => OriginDto.Sia,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum Origin is not supported")
        };

        /// <summary>
        /// Called only when the model's AddendumStatus has a value; null bypasses this map and
        /// stays null in the DTO.
        /// </summary>
        private static AddendumStatusDto MapToAddendumStatusDto(AddendumStatus source) => source switch
        {
            AddendumStatus.Unknown => AddendumStatusDto.Unknown,
            AddendumStatus.Recognized => AddendumStatusDto.Recognized,
            AddendumStatus.Filed => AddendumStatusDto.Filed,
            AddendumStatus.Offered => AddendumStatusDto.Offered,
            AddendumStatus.Withdrawn => AddendumStatusDto.Withdrawn,
            AddendumStatus.Rejected => AddendumStatusDto.Rejected,
            AddendumStatus.RejectionObjected => AddendumStatusDto.RejectionObjected,
            AddendumStatus.FormallyAcknowledged => AddendumStatusDto.FormallyAcknowledged,
            AddendumStatus.Approved => AddendumStatusDto.Approved,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum AddendumStatus is not supported")
        };

        /// <summary>
        /// Called only when the DTO's AddendumStatus has a value; null maps to null on the model.
        /// </summary>
        private static AddendumStatus MapToAddendumStatus(AddendumStatusDto source) => source switch
        {
            AddendumStatusDto.Unknown => AddendumStatus.Unknown,
            AddendumStatusDto.Recognized => AddendumStatus.Recognized,
            AddendumStatusDto.Filed => AddendumStatus.Filed,
            AddendumStatusDto.Offered => AddendumStatus.Offered,
            AddendumStatusDto.Withdrawn => AddendumStatus.Withdrawn,
            AddendumStatusDto.Rejected => AddendumStatus.Rejected,
            AddendumStatusDto.RejectionObjected => AddendumStatus.RejectionObjected,
            AddendumStatusDto.FormallyAcknowledged => AddendumStatus.FormallyAcknowledged,
            AddendumStatusDto.Approved => AddendumStatus.Approved,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum AddendumStatusDto is not supported")
        };

        /// <summary>
        /// Reverse of MapToExchangePhaseDto, used by MapFromDto.
        /// </summary>
        private static ExchangePhase MapToExchangePhase(ExchangePhaseDto source) => source switch
        {
            ExchangePhaseDto.Undefined => ExchangePhase.Undefined,
            ExchangePhaseDto.Base => ExchangePhase.Base,
            ExchangePhaseDto.CostEstimate => ExchangePhase.CostEstimate,
            ExchangePhaseDto.OfferRequest => ExchangePhase.OfferRequest,
            ExchangePhaseDto.Offer => ExchangePhase.Offer,
            ExchangePhaseDto.SideOffer => ExchangePhase.SideOffer,
            ExchangePhaseDto.Grant => ExchangePhase.Grant,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum ExchangePhaseDto is not supported")
        };

        /// <summary>
        /// Reverse of MapToOriginDto, used by MapFromDto.
        /// </summary>
        private static Origin MapToOrigin(OriginDto source) => source switch
        {
            OriginDto.Self => Origin.Self,
            OriginDto.Gaeb90 => Origin.Gaeb90,
            OriginDto.Gaeb2000 => Origin.Gaeb2000,
            OriginDto.GaebXml => Origin.GaebXml,
            OriginDto.Oenorm => Origin.Oenorm,
            OriginDto.Reb => Origin.Reb,
            OriginDto.Sia => Origin.Sia,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum OriginDto is not supported")
        };

        /// <summary>
        /// Reverse of MapToPriceTypeDto, used by MapFromDto; any other value throws.
        /// </summary>
        private static PriceType MapToPriceType(PriceTypeDto source) => source switch
        {
            PriceTypeDto.WithTotal => PriceType.WithTotal,
            PriceTypeDto.WithoutTotal => PriceType.WithoutTotal,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "The value of enum PriceTypeDto is not supported")
        };
    }
}

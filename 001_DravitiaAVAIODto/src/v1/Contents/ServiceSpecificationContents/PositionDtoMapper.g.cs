#nullable enable
using Dravitia.AVA.IO.Dto.v1.Contents;
using System;
using System.Linq;
using System.Collections.Generic;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public static class PositionDtoExtensions
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position? source)
    {
        if (source == null)
        {
            return null;
        }

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto();
        target.UnitPrice = source.UnitPrice;
        target.Quantity = source.Quantity;
        target.UnitTag = source.UnitTag;
        target.ComissionStatus = MapToComissionStatusDto(source.ComissionStatus);
        if (source.ComplementedBy != null)
        {
            target.ComplementedBy = source.ComplementedBy.ToList();
        }
        else
        {
            target.ComplementedBy = null;
        }
        target.Complemented = source.Complemented;
        target.AmountToBeEnteredByBidder = source.AmountToBeEnteredByBidder;
        target.PriceCompositionRequired = source.PriceCompositionRequired;
        target.UseDifferentTaxRate = source.UseDifferentTaxRate;
        target.TaxRate = source.TaxRate;
        target.DeductionFactor = source.DeductionFactor;
        target.TotalPrice = source.TotalPrice;
        target.TotalPriceGross = source.TotalPriceGross;
        target.TotalPriceGrossDeducted = source.TotalPriceGrossDeducted;
        target.DeductedPrice = source.DeductedPrice;
        target.PositionType = MapToPositionTypeDto(source.PositionType);
        target.PriceType = MapToPriceTypeDto(source.PriceType);
        target.ServiceType = MapToServiceTypeDto(source.ServiceType);
        target.ShortText = source.ShortText;
        target.HtmlShortText = source.HtmlShortText;
        target.LongText = source.LongText;
        target.HtmlLongText = source.HtmlLongText;
        target.AdditionType = MapToAdditionTypeDto(source.AdditionType);
        target.AlternativeTo = source.AlternativeTo;
        target.AlternativeIdentifier = source.AlternativeIdentifier;
        target.AlternativeGroupIdentifier = source.AlternativeGroupIdentifier;
        target.IsLumpSum = source.IsLumpSum;
        target.RepetitionTo = source.RepetitionTo;
        target.ExecutionDescriptionReference = source.ExecutionDescriptionReference;
        target.NotOffered = source.NotOffered;
        target.DescriptionId = source.DescriptionId;
        target.HierarchyLevel = source.HierarchyLevel;
        if ( source.AddendumStatus != null )
        {
            target.AddendumStatus = MapToAddendumStatusDto(source.AddendumStatus.Value);
        }
        else
        {
            target.AddendumStatus = default;
        }
        target.HasBidderCommentInHtmlLongText = source.HasBidderCommentInHtmlLongText;
        target.GaebComplementingType = MapToPositionComplementingTypeDto(source.GaebComplementingType);
        target.EstimatedQuantity = source.EstimatedQuantity;
        target.IsMainPosition = source.IsMainPosition;
        target.Id = source.Id;
        target.GaebXmlId = source.GaebXmlId;
        target.AddendumNumber = source.AddendumNumber;
        return target;
    }


    public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position source)
    {
        if (source == null)
        {
            return null;
        }
        return ConvertToDto(source, new AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position source, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var destination = MapToDto(source);
        referenceHandler.AddReference(source, destination);

        if (source.SubDescriptions != null)
        {
            destination.SubDescriptions = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.SubDescriptionDto?>();
        }
        if (source.SubDescriptions != null && source.SubDescriptions.Any())
        {
            foreach (var sourceSubDescriptionsItem in source.SubDescriptions)
            {
                if (referenceHandler.TryGetRetReference(sourceSubDescriptionsItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.SubDescriptionDto entity))
                {
                    destination.SubDescriptions.Add(entity);
                }
                else
                {
                    var convertedsubDescriptions = sourceSubDescriptionsItem.ConvertToDto(referenceHandler);
                    destination.SubDescriptions.Add(convertedsubDescriptions);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.ItemNumber, out Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberDto itemNumber))
        {
            destination.ItemNumber = itemNumber;
        }
        else
        {
            destination.ItemNumber = source.ItemNumber.ConvertToDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.ProductData, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ProductDataDto productData))
        {
            destination.ProductData = productData;
        }
        else
        {
            destination.ProductData = source.ProductData.ConvertToDto(referenceHandler);
        }
        if (source.QuantityAssignments != null)
        {
            destination.QuantityAssignments = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.QuantityAssignmentDto?>();
        }
        if (source.QuantityAssignments != null && source.QuantityAssignments.Any())
        {
            foreach (var sourceQuantityAssignmentsItem in source.QuantityAssignments)
            {
                if (referenceHandler.TryGetRetReference(sourceQuantityAssignmentsItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.QuantityAssignmentDto entity))
                {
                    destination.QuantityAssignments.Add(entity);
                }
                else
                {
                    var convertedquantityAssignments = sourceQuantityAssignmentsItem.ConvertToDto(referenceHandler);
                    destination.QuantityAssignments.Add(convertedquantityAssignments);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.CommerceProperties, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CommercePropertiesDto commerceProperties))
        {
            destination.CommerceProperties = commerceProperties;
        }
        else
        {
            destination.CommerceProperties = source.CommerceProperties.ConvertToDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.StandardizedDescription, out Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto standardizedDescription))
        {
            destination.StandardizedDescription = standardizedDescription;
        }
        else
        {
            destination.StandardizedDescription = source.StandardizedDescription.ConvertToDto(referenceHandler);
        }
        if (source.ComplementedByQuantities != null)
        {
            destination.ComplementedByQuantities = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComplementedByQuantityDto?>();
        }
        if (source.ComplementedByQuantities != null && source.ComplementedByQuantities.Any())
        {
            foreach (var sourceComplementedByQuantitiesItem in source.ComplementedByQuantities)
            {
                if (referenceHandler.TryGetRetReference(sourceComplementedByQuantitiesItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComplementedByQuantityDto entity))
                {
                    destination.ComplementedByQuantities.Add(entity);
                }
                else
                {
                    var convertedcomplementedByQuantities = sourceComplementedByQuantitiesItem.ConvertToDto(referenceHandler);
                    destination.ComplementedByQuantities.Add(convertedcomplementedByQuantities);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.OenormPositionProperties, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto oenormPositionProperties))
        {
            destination.OenormPositionProperties = oenormPositionProperties;
        }
        else
        {
            destination.OenormPositionProperties = source.OenormPositionProperties.ConvertToDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.HoldOutProperties, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionHoldOutPropertiesDto holdOutProperties))
        {
            destination.HoldOutProperties = holdOutProperties;
        }
        else
        {
            destination.HoldOutProperties = source.HoldOutProperties.ConvertToDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.PriceCatalogueData, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceCatalogueDataDto priceCatalogueData))
        {
            destination.PriceCatalogueData = priceCatalogueData;
        }
        else
        {
            destination.PriceCatalogueData = source.PriceCatalogueData.ConvertToDto(referenceHandler);
        }
        destination.UseDifferentTaxRate = source.UseDifferentTaxRate;
        if (referenceHandler.TryGetRetReference(source.LabourComponents, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.LabourPriceComponentDto labourComponents))
        {
            destination.LabourComponents = labourComponents;
        }
        else
        {
            destination.LabourComponents = source.LabourComponents.ConvertToDto(referenceHandler);
        }
        if (source.PriceComponents != null)
        {
            destination.PriceComponents = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto?>();
        }
        if (source.PriceComponents != null && source.PriceComponents.Any())
        {
            foreach (var sourcePriceComponentsItem in source.PriceComponents)
            {
                if (referenceHandler.TryGetRetReference(sourcePriceComponentsItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PriceComponentDto entity))
                {
                    destination.PriceComponents.Add(entity);
                }
                else
                {
                    var convertedpriceComponents = sourcePriceComponentsItem.ConvertToDto(referenceHandler);
                    destination.PriceComponents.Add(convertedpriceComponents);
                }
            }
        }
        if (source.QuantityComponents != null)
        {
            destination.QuantityComponents = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CalculationDto?>();
        }
        if (source.QuantityComponents != null && source.QuantityComponents.Any())
        {
            foreach (var sourceQuantityComponentsItem in source.QuantityComponents)
            {
                if (referenceHandler.TryGetRetReference(sourceQuantityComponentsItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CalculationDto entity))
                {
                    destination.QuantityComponents.Add(entity);
                }
                else
                {
                    var convertedquantityComponents = sourceQuantityComponentsItem.ConvertToDto(referenceHandler);
                    destination.QuantityComponents.Add(convertedquantityComponents);
                }
            }
        }
        if (source.ProjectCatalogues != null)
        {
            destination.ProjectCatalogues = new List<Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto?>();
        }
        if (source.ProjectCatalogues != null && source.ProjectCatalogues.Any())
        {
            foreach (var sourceProjectCataloguesItem in source.ProjectCatalogues)
            {
                if (referenceHandler.TryGetRetReference(sourceProjectCataloguesItem, out Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto entity))
                {
                    destination.ProjectCatalogues.Add(entity);
                }
                else
                {
                    var convertedprojectCatalogues = sourceProjectCataloguesItem.ConvertToDto(referenceHandler);
                    destination.ProjectCatalogues.Add(convertedprojectCatalogues);
                }
            }
        }

        if (source.CatalogueReferences != null && source.CatalogueReferences.Any())
        {
            destination.CatalogueReferences = new List<Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CatalogueReferenceDto?>();
            foreach (var sourceCatalogueReferencesItem in source.CatalogueReferences)
            {
                if (referenceHandler.TryGetRetReference(sourceCatalogueReferencesItem, out Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CatalogueReferenceDto entity))
                {
                    destination.CatalogueReferences.Add(entity);
                }
                else
                {
                    var convertedcatalogueReferences = sourceCatalogueReferencesItem.ConvertToDto(referenceHandler);
                    destination.CatalogueReferences.Add(convertedcatalogueReferences);
                }
            }
        }

        return destination;
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static void MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? source, global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position? destination)
    {
        if (source == null || destination == null)
        {
            return;
        }
        if ( source.AddendumStatus != null )
        {
            destination.AddendumStatus = MapToAddendumStatus(source.AddendumStatus.Value);
        }
        else
        {
            destination.AddendumStatus = default;
        }
        destination.AddendumNumber = source.AddendumNumber;
        destination.HierarchyLevel = source.HierarchyLevel;
        destination.EstimatedQuantity = source.EstimatedQuantity;
        destination.UnitTag = source.UnitTag;
        destination.ComissionStatus = MapToComissionStatus(source.ComissionStatus);
        destination.NotOffered = source.NotOffered;
        if (source.ComplementedBy != null && destination.ComplementedBy != null)
        {
            foreach (var sourceComplementedByItem in source.ComplementedBy)
            {
                destination.ComplementedBy.Add(sourceComplementedByItem);
            }
        }
        destination.Complemented = source.Complemented;
        destination.GaebComplementingType = MapToPositionComplementingType(source.GaebComplementingType);
        destination.AmountToBeEnteredByBidder = source.AmountToBeEnteredByBidder;
        destination.PriceCompositionRequired = source.PriceCompositionRequired;
        destination.IsMainPosition = source.IsMainPosition;
        destination.TaxRate = source.TaxRate;
        destination.GaebXmlId = source.GaebXmlId;
        destination.DeductionFactor = source.DeductionFactor;
        destination.PriceType = MapToPriceType(source.PriceType);
        destination.PositionType = MapToPositionType(source.PositionType);
        destination.AlternativeTo = source.AlternativeTo;
        destination.AlternativeIdentifier = source.AlternativeIdentifier;
        destination.AlternativeGroupIdentifier = source.AlternativeGroupIdentifier;
        destination.ServiceType = MapToServiceType(source.ServiceType);
        destination.IsLumpSum = source.IsLumpSum;
        destination.RepetitionTo = source.RepetitionTo;
        destination.ExecutionDescriptionReference = source.ExecutionDescriptionReference;
        destination.AdditionType = MapToAdditionType(source.AdditionType);
        destination.DescriptionId = source.DescriptionId;
        destination.Id = source.Id;
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? source)
    {
        var fromDtoConversionOptions = new FromDtoConversionOptions();
        return ConvertFromDto(source, fromDtoConversionOptions);
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? source, FromDtoConversionOptions fromDtoConversionOptions)
    {
        if (source == null)
        {
            return null;
        }
        return ConvertFromDto(source, fromDtoConversionOptions, new AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionDto? source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var destination = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.Position();
        destination.IgnoreProjectCataloguePropagation = true;
        source.MapFromDto(destination);

        referenceHandler.AddReference(source, destination);

        if (source.SubDescriptions != null && source.SubDescriptions.Any())
        {
            foreach (var sourceSubDescriptionsItem in source.SubDescriptions)
            {
                if (referenceHandler.TryGetRetReference(sourceSubDescriptionsItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription entity))
                {
                    destination.SubDescriptions.Add(entity);
                }
                else
                {
                    var convertedsubDescriptions = sourceSubDescriptionsItem.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
                    destination.SubDescriptions.Add(convertedsubDescriptions);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.ItemNumber, out Dravitia.AVA.Contents.ItemNumber itemNumber))
        {
            destination.ItemNumber = itemNumber;
        }
        else
        {
            destination.ItemNumber = source.ItemNumber.ConvertFromDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.ProductData, out Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData productData))
        {
            destination.ProductData = productData;
        }
        else
        {
            destination.ProductData = source.ProductData.ConvertFromDto(referenceHandler);
        }
        if (source.QuantityAssignments != null && source.QuantityAssignments.Any())
        {
            foreach (var sourceQuantityAssignmentsItem in source.QuantityAssignments)
            {
                if (referenceHandler.TryGetRetReference(sourceQuantityAssignmentsItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment entity))
                {
                    destination.QuantityAssignments.Add(entity);
                }
                else
                {
                    var convertedquantityAssignments = sourceQuantityAssignmentsItem.ConvertFromDto(referenceHandler);
                    destination.QuantityAssignments.Add(convertedquantityAssignments);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.CommerceProperties, out Dravitia.AVA.Contents.ServiceSpecificationContents.CommerceProperties commerceProperties))
        {
            destination.CommerceProperties = commerceProperties;
        }
        else
        {
            destination.CommerceProperties = source.CommerceProperties.ConvertFromDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.StandardizedDescription, out Dravitia.AVA.Contents.StandardizedDescription standardizedDescription))
        {
            destination.StandardizedDescription = standardizedDescription;
        }
        else
        {
            destination.StandardizedDescription = source.StandardizedDescription.ConvertFromDto(referenceHandler);
        }
        if (source.ComplementedByQuantities != null && source.ComplementedByQuantities.Any())
        {
            foreach (var sourceComplementedByQuantitiesItem in source.ComplementedByQuantities)
            {
                if (referenceHandler.TryGetRetReference(sourceComplementedByQuantitiesItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.ComplementedByQuantity entity))
                {
                    destination.ComplementedByQuantities.Add(entity);
                }
                else
                {
                    var convertedcomplementedByQuantities = sourceComplementedByQuantitiesItem.ConvertFromDto(referenceHandler);
                    destination.ComplementedByQuantities.Add(convertedcomplementedByQuantities);
                }
            }
        }

        if (referenceHandler.TryGetRetReference(source.OenormPositionProperties, out Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties oenormPositionProperties))
        {
            destination.OenormPositionProperties = oenormPositionProperties;
        }
        else
        {
            destination.OenormPositionProperties = source.OenormPositionProperties.ConvertFromDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.HoldOutProperties, out Dravitia.AVA.Contents.ServiceSpecificationContents.PositionHoldOutProperties holdOutProperties))
        {
            destination.HoldOutProperties = holdOutProperties;
        }
        else
        {
            destination.HoldOutProperties = source.HoldOutProperties.ConvertFromDto(referenceHandler);
        }
        if (referenceHandler.TryGetRetReference(source.PriceCatalogueData, out Dravitia.AVA.Contents.ServiceSpecificationContents.PriceCatalogueData priceCatalogueData))
        {
            destination.PriceCatalogueData = priceCatalogueData;
        }
        else
        {
            destination.PriceCatalogueData = source.PriceCatalogueData.ConvertFromDto(referenceHandler);
        }
        destination.UseDifferentTaxRate = source.UseDifferentTaxRate;
        if (source.V1CompatibilityPriceType == "1" || source.V1CompatibilityPriceType == "Alternative")
        {
            destination.PriceType = Dravitia.AVA.Interfaces.PriceType.WithoutTotal;
        }
        if (source.UnitPriceOverride != null)
        {
            destination.SetUnitPrice(source.UnitPriceOverride.Value);
        }
        else
        {
            source.LabourComponents.ConvertFromDto(destination.LabourComponents, referenceHandler);
            if (source.PriceComponents != null && source.PriceComponents.Any())
            {
                foreach (var sourcePriceComponentsItem in source.PriceComponents)
                {
                    if (referenceHandler.TryGetRetReference(sourcePriceComponentsItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.PriceComponent entity))
                    {
                        destination.PriceComponents.Add(entity);
                    }
                    else
                    {
                        var convertedpriceComponents = sourcePriceComponentsItem.ConvertFromDto(referenceHandler);
                        destination.PriceComponents.Add(convertedpriceComponents);
                    }
                }
            }
        }
        if (source.QuantityOverride != null)
        {
            destination.SetQuantity(source.QuantityOverride.Value);
        }
        else
        {
            if (source.QuantityComponents != null && source.QuantityComponents.Any())
            {
                foreach (var sourceQuantityComponentsItem in source.QuantityComponents)
                {
                    if (referenceHandler.TryGetRetReference(sourceQuantityComponentsItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.Calculation entity))
                    {
                        destination.QuantityComponents.Add(entity);
                    }
                    else
                    {
                        var convertedquantityComponents = sourceQuantityComponentsItem.ConvertFromDto(referenceHandler);
                        destination.QuantityComponents.Add(convertedquantityComponents);
                    }
                }
            }
        }
        if (source.ProjectCatalogues != null && source.ProjectCatalogues.Any())
        {
            foreach (var sourceProjectCataloguesItem in source.ProjectCatalogues)
            {
                if (referenceHandler.TryGetRetReference(sourceProjectCataloguesItem, out Dravitia.AVA.Contents.Catalogue entity))
                {
                    destination.ProjectCatalogues.Add(entity);
                }
                else
                {
                    var convertedprojectCatalogues = sourceProjectCataloguesItem.ConvertFromDto(referenceHandler);
                    destination.ProjectCatalogues.Add(convertedprojectCatalogues);
                }
            }
        }

        if (source.CatalogueReferences != null && source.CatalogueReferences.Any())
        {
            foreach (var sourceCatalogueReferencesItem in source.CatalogueReferences)
            {
                if (referenceHandler.TryGetRetReference(sourceCatalogueReferencesItem, out Dravitia.AVA.Contents.ServiceSpecificationContents.CatalogueReference entity))
                {
                    destination.CatalogueReferences.Add(entity);
                }
                else
                {
                    var convertedcatalogueReferences = sourceCatalogueReferencesItem.ConvertFromDto(referenceHandler);
                    destination.CatalogueReferences.Add(convertedcatalogueReferences);
                }
            }
        }

        if (source.LongText == null && source.HtmlLongText != null)
        {
            destination.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null && source.HtmlLongText == null)
        {
            destination.LongText = source.LongText;
        }
        else if (source.HtmlLongText != null)
        {
            destination.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null)
        {
            destination.LongText = source.LongText;
        }
        if (fromDtoConversionOptions.PreferHtmlShortTextOverPlain)
        {
            if (source.ShortText == null && source.HtmlShortText != null)
            {
                destination.HtmlShortText = source.HtmlShortText;
            }
            else if (source.ShortText != null && source.HtmlShortText == null)
            {
                destination.ShortText = source.ShortText;
            }
            else if (source.HtmlShortText != null)
            {
                destination.HtmlShortText = source.HtmlShortText;
            }
            else if (source.ShortText != null)
            {
                destination.ShortText = source.ShortText;
            }
        }
        else if (source.HtmlShortText == null && source.ShortText != null)
        {
            destination.ShortText = source.ShortText;
        }
        else if (source.HtmlShortText != null && source.ShortText == null)
        {
            destination.HtmlShortText = source.HtmlShortText;
        }
        else if (source.ShortText != null)
        {
            destination.ShortText = source.ShortText;
        }
        else if (source.HtmlShortText != null)
        {
            destination.HtmlShortText = source.HtmlShortText;
        }
        if ((source.OenormPositionProperties?.IsMainPosition ?? false) && !source.IsMainPosition)
        {
            destination.IsMainPosition = true;
        }
        destination.IgnoreProjectCataloguePropagation = false;
        destination.IgnoreProjectCataloguePropagation = source.IgnoreProjectCataloguePropagation;
        return destination;
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto MapToComissionStatusDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus source)
        => source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Undefined => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Undefined,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Commissioned => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Commissioned,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Postponed => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Postponed,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Removed => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Removed,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum ComissionStatus is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto MapToPositionTypeDto(global::Dravitia.AVA.Interfaces.PositionType source)
        => source switch
        {
            global::Dravitia.AVA.Interfaces.PositionType.Regular => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Regular,
            global::Dravitia.AVA.Interfaces.PositionType.Alternative => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Alternative,
            global::Dravitia.AVA.Interfaces.PositionType.Optional => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Optional,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PositionType is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto MapToPriceTypeDto(global::Dravitia.AVA.Interfaces.PriceType source)
        => source switch
        {
            global::Dravitia.AVA.Interfaces.PriceType.WithTotal => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithTotal,
            global::Dravitia.AVA.Interfaces.PriceType.WithoutTotal => global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithoutTotal,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PriceType is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto MapToServiceTypeDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType source)
        => source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.Regular => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto.Regular,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto.HourlyPaidWork,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum ServiceType is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto MapToAdditionTypeDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType source)
        => source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.None,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBuyer,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBidder,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AdditionType is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto MapToAddendumStatusDto(global::Dravitia.AVA.Contents.AddendumStatus source)
        => source switch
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
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AddendumStatus is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto MapToPositionComplementingTypeDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType source)
        => source switch
        {
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.Undefined => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.Undefined,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousMarkedPositions => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.AllPreviousMarkedPositions,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousPositions => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.AllPreviousPositions,
            global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.ReferencedPositions => global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.ReferencedPositions,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PositionComplementingType is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.AddendumStatus MapToAddendumStatus(global::Dravitia.AVA.IO.Dto.v1.Contents.AddendumStatusDto source)
        => source switch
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
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AddendumStatusDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus MapToComissionStatus(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Undefined => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Undefined,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Commissioned => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Commissioned,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Postponed => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Postponed,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ComissionStatusDto.Removed => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ComissionStatus.Removed,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum ComissionStatusDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType MapToPositionComplementingType(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.Undefined => global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.Undefined,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.AllPreviousMarkedPositions => global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousMarkedPositions,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.AllPreviousPositions => global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.AllPreviousPositions,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.PositionComplementingTypeDto.ReferencedPositions => global::Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType.ReferencedPositions,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PositionComplementingTypeDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Interfaces.PriceType MapToPriceType(global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithTotal => global::Dravitia.AVA.Interfaces.PriceType.WithTotal,
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PriceTypeDto.WithoutTotal => global::Dravitia.AVA.Interfaces.PriceType.WithoutTotal,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PriceTypeDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Interfaces.PositionType MapToPositionType(global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Regular => global::Dravitia.AVA.Interfaces.PositionType.Regular,
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Optional => global::Dravitia.AVA.Interfaces.PositionType.Optional,
            global::Dravitia.AVA.IO.Dto.v1.Interfaces.PositionTypeDto.Alternative => global::Dravitia.AVA.Interfaces.PositionType.Alternative,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum PositionTypeDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType MapToServiceType(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto.Regular => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.Regular,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ServiceTypeDto.HourlyPaidWork => global::Dravitia.AVA.Contents.ServiceSpecificationContents.ServiceType.HourlyPaidWork,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum ServiceTypeDto is not supported"),
        };

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType MapToAdditionType(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto source)
        => source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.None => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBuyer => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer,
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.AdditionTypeDto.ByBidder => global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder,
            _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AdditionTypeDto is not supported"),
        };
}

using System;
using System.Linq;
using System.CodeDom.Compiler;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public static class SubDescriptionDtoExtensions
{
    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static SubDescriptionDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription source)
    {
        if (source == null)
        {
            return null;
        }

        var dest = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.SubDescriptionDto
        {
            Id = source.Id,
            Quantity = source.Quantity,
            AmountToBeEnteredByBidder = source.AmountToBeEnteredByBidder,
            Identifier = source.Identifier,
            ShortText = source.ShortText,
            HtmlShortText = source.HtmlShortText,
            LongText = source.LongText,
            UnitTag = source.UnitTag,
            HtmlLongText = source.HtmlLongText,
            AdditionType = MapToAdditionTypeDto(source.AdditionType),
            ExecutionDescriptionReference = source.ExecutionDescriptionReference,
            DescriptionId = source.DescriptionId,
            HasBidderCommentInHtmlLongText = source.HasBidderCommentInHtmlLongText
        };
        return dest;
    }

    public static SubDescriptionDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription source)
    {
        if (source == null)
        {
            return null;
        }

        return source.ConvertToDto(new AvaIoMappingReferenceHandler());
    }    

    internal static SubDescriptionDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription source, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var dest = source.MapToDto();
        referenceHandler.AddReference(source, dest);
        if (referenceHandler.TryGetRetReference(source.StandardizedDescription, out StandardizedDescriptionDto standardizedDescriptionReference))
        {
            dest.StandardizedDescription = standardizedDescriptionReference;
        }
        else
        {
            dest.StandardizedDescription = StandardizedDescriptionDtoExtensions.ConvertToDto(source.StandardizedDescription, referenceHandler);
        }
        if (source.ProjectCatalogues is not null)
        {
            dest.ProjectCatalogues = new();
        }
        if (source.ProjectCatalogues?.Any() == true)
        {
            foreach (var item in source.ProjectCatalogues)
            {
                if (referenceHandler.TryGetRetReference(item, out CatalogueDto catalogueReference))
                {
                    dest.ProjectCatalogues.Add(catalogueReference);
                }
                else
                {
                    var converted = CatalogueDtoExtensions.ConvertToDto(item, referenceHandler);
                    dest.ProjectCatalogues.Add(converted);
                }
            }
        }
        if (source.QuantityComponents is not null)
        {
            dest.QuantityComponents = new();
        }
        if (source.QuantityComponents?.Any() == true)
        {
            foreach (var item in source.QuantityComponents)
            {
                if (referenceHandler.TryGetRetReference(item, out CalculationDto calculationReference))
                {
                    dest.QuantityComponents.Add(calculationReference);
                }
                else
                {
                    var converted = CalculationDtoExtensions.ConvertToDto(item, referenceHandler);
                    dest.QuantityComponents.Add(converted);
                }
            }
        }

        return dest;
    }    

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static SubDescription MapFromDto(this SubDescriptionDto source)
    {
        if (source == null)
        {
            return null;
        }

        var dest = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription
        {
            AmountToBeEnteredByBidder = source.AmountToBeEnteredByBidder,
            Identifier = source.Identifier,
            AdditionType = MapToAdditionType(source.AdditionType),
            LongText = source.LongText,
            UnitTag = source.UnitTag,
            HtmlLongText = source.HtmlLongText,
            ExecutionDescriptionReference = source.ExecutionDescriptionReference,
            DescriptionId = source.DescriptionId,
            Id = source.Id
        };
        return dest;
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription ConvertFromDto(this SubDescriptionDto source)
    {
        return source.ConvertFromDto(new FromDtoConversionOptions());
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription ConvertFromDto(this SubDescriptionDto source, FromDtoConversionOptions fromDtoConversionOptions)
    {
        if (source == null)
        {
            return null;
        }

        return source.ConvertFromDto(fromDtoConversionOptions, new AvaIoMappingReferenceHandler());
    }    

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.SubDescription ConvertFromDto(this SubDescriptionDto source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        var dest = source.MapFromDto();
        referenceHandler.AddReference(source, dest);
        if (referenceHandler.TryGetRetReference(source.StandardizedDescription, out StandardizedDescription standardizedDescriptionReference))
        {
            dest.StandardizedDescription = standardizedDescriptionReference;
        }
        else
        {
            dest.StandardizedDescription = StandardizedDescriptionDtoExtensions.ConvertFromDto(source.StandardizedDescription, referenceHandler);
        }
        if (source.ProjectCatalogues?.Any() == true)
        {
            foreach (var item in source.ProjectCatalogues)
            {
                if (referenceHandler.TryGetRetReference(item, out Catalogue catalogueReference))
                {
                    dest.ProjectCatalogues.Add(catalogueReference);
                }
                else
                {
                    var converted = CatalogueDtoExtensions.ConvertFromDto(item, referenceHandler);
                    dest.ProjectCatalogues.Add(converted);
                }
            }
        }
        if (source.QuantityOverride != null)
        {
            dest.SetQuantity(source.QuantityOverride.Value);
        }
        else if (source.QuantityComponents?.Any() == true)
        {
            foreach (var item in source.QuantityComponents)
            {
                if (referenceHandler.TryGetRetReference(item, out Calculation calculationReference))
                {
                    dest.QuantityComponents.Add(calculationReference);
                }
                else
                {
                    var converted = CalculationDtoExtensions.ConvertFromDto(item, referenceHandler);
                    dest.QuantityComponents.Add(converted);
                }
            }
        }
        //Different HTML/Non-HTML texts might have been set, for example by setting ShortText and HtmlShortText
        //We prefer HTML-Texts in those cases, so check what is set and set it accordingly
        if (source.LongText == null
            && source.HtmlLongText != null)
        {
            dest.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null 
            && source.HtmlLongText == null)
        {
            dest.LongText = source.LongText;
        }
        else if (source.HtmlLongText != null)
        {
            dest.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null)
        {
            dest.LongText = source.LongText;
        }
        if (fromDtoConversionOptions.PreferHtmlShortTextOverPlain)
        {
            if (source.ShortText == null
                && source.HtmlShortText != null)
            {
                dest.HtmlShortText = source.HtmlShortText;
            }
            else if (source.ShortText != null
                     && source.HtmlShortText == null)
            {
                dest.ShortText = source.ShortText;
            }
            else if (source.HtmlShortText != null)
            {
                dest.HtmlShortText = source.HtmlShortText;
            }
            else if (source.ShortText != null)
            {
                dest.ShortText = source.ShortText;
            }
        }
        else
        {
            if (source.HtmlShortText == null
                && source.ShortText != null)
            {
                dest.ShortText = source.ShortText;
            }
            else if (source.HtmlShortText != null
                     && source.ShortText == null)
            {
                dest.HtmlShortText = source.HtmlShortText;
            }
            else if (source.ShortText != null)
            {
                dest.ShortText = source.ShortText;
            }
            else if (source.HtmlShortText != null)
            {
                dest.HtmlShortText = source.HtmlShortText;
            }
        }
        return dest;
    }

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static AdditionTypeDto MapToAdditionTypeDto(global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType source)
    {
        AdditionTypeDto dest;
        switch (source)
        {
            case global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None:
                dest = AdditionTypeDto.None;
                break;
            case global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer:
                dest = AdditionTypeDto.ByBuyer;
                break;
            case global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder:
                dest = AdditionTypeDto.ByBidder;
                break;
            default:
                throw new global::System.ArgumentOutOfRangeException(
                    nameof(source),
                    source,
                    "The value of enum AdditionType is not supported"
                );
        }

        return dest;
    }

    [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType MapToAdditionType(AdditionTypeDto source)
    {
        global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType dest;
        switch (source)
        {
            case AdditionTypeDto.None:
                dest = global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.None;
                break;
            case AdditionTypeDto.ByBuyer:
                dest = global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBuyer;
                break;
            case AdditionTypeDto.ByBidder:
                dest = global::Dravitia.AVA.Contents.ServiceSpecificationContents.AdditionType.ByBidder;
                break;
            default:
                throw new global::System.ArgumentOutOfRangeException(
                    nameof(source),
                    source,
                    "The value of enum AdditionTypeDto is not supported"
                );
        }

        return dest;
    }
}

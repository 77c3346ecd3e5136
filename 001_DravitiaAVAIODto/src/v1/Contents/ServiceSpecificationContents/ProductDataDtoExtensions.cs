/*
 * Converts product data between the domain model and its DTO in both directions. Each direction
 * has a public entry point that creates a new AvaIoMappingReferenceHandler and an internal
 * overload that takes a handler passed in by the caller, so one conversion can share a single
 * handler. The internal overloads copy the scalar fields through the private Map methods and
 * register the source/result pair with the handler. Only then do they convert the vendor and the
 * articles, reusing whatever object the handler already holds for a given source.
 */
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public static class ProductDataDtoExtensions
    {
    /// <summary>
    /// Copies only the scalar fields; the vendor and the articles are filled in by the internal
    /// ConvertToDto after the dto is registered.
    /// </summary>
    private static ProductDataDto MapToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData source)
    {
    if (source == null)
    {
    return null;
    }
    return new ProductDataDto
    {
        Id = source.Id,
        ShortText = source.ShortText,
        LongText = source.LongText,
        HtmlLongText = source.HtmlLongText
    };
    }

    public static ProductDataDto ConvertToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData source)
    {
    if (source == null)
    {
    return null;
    }
    return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static ProductDataDto ConvertToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
    if (source == null)
    {
    return null;
    }
    var dto = source.MapToDto();
    // Registering before the children are converted lets a vendor or article that leads back to
    // this product resolve to this same dto instead of a second copy.
    referenceHandler.AddReference(source, dto);
        if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto>(source.Vendor, out var retVendor))
        {
            dto.Vendor = retVendor;
        }
        else
        {
            // The handler holds no dto for this vendor yet, so it is converted with the same
            // handler to keep later lookups consistent.
            dto.Vendor = source.Vendor.ConvertToDto(referenceHandler);
        }
        // The list is created whenever the source list exists, so an empty source list gives an
        // empty dto list, while a null one leaves Articles null.
        if (source.Articles != null)
        {
            dto.Articles = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto>();
        }
        if (source.Articles?.Any() == true)
        {
            foreach (var element in source.Articles)
            {
                // An article already converted in this graph is added as that same instance, so
                // shared articles stay shared in the dto.
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ArticleDataDto>(element, out var retElement))
                {
                    dto.Articles.Add(retElement);
                }
                else
                {
                var newElement = element.ConvertToDto(referenceHandler);
                dto.Articles.Add(newElement);
                }
            }
        }

    return dto;
    }

    /// <summary>
    /// Copies only Id and ShortText; the long texts are chosen later in ConvertFromDto.
    /// </summary>
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData MapFromDto(this ProductDataDto source)
    {
    if (source == null)
    {
    return null;
    }
    var domainObject = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData
    {
        ShortText = source.ShortText
    };
    domainObject.Id = source.Id;
    return domainObject;
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData ConvertFromDto(this ProductDataDto source)
    {
    if (source == null)
    {
    return null;
    }
    return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ProductData ConvertFromDto(this ProductDataDto? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
    if (source == null)
    {
    return null;
    }
    var domainObject = source.MapFromDto();
    // Registered before the vendor and the articles are converted, as in ConvertToDto.
    referenceHandler.AddReference(source, domainObject);
        if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.PartyInformation>(source.Vendor, out var retVendor))
        {
            domainObject.Vendor = retVendor;
        }
        else
        {
            domainObject.Vendor = source.Vendor.ConvertFromDto(referenceHandler);
        }
        // A null or empty dto list adds nothing to the domain object's Articles collection.
        if (source.Articles?.Any() == true)
        {
            foreach (var element in source.Articles)
            {
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.ArticleData>(element, out var retElement))
                {
                    domainObject.Articles.Add(retElement);
                }
                else
                {
                    var newElement = element.ConvertFromDto(referenceHandler);
                    domainObject.Articles.Add(newElement);
                }
            }
        }

        // Soft-parse the input, as either LongText or Html long text can be null
        if (source.LongText == null && source.HtmlLongText != null)
        {
        domainObject.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null && source.HtmlLongText == null)
        {
        domainObject.LongText = source.LongText;
        }
        else if (source.HtmlLongText != null)
        {
        // Reached when both texts are set, for example LongText "a" and HtmlLongText "<p>a</p>":
        // only HtmlLongText is copied and LongText is left unassigned.
        domainObject.HtmlLongText = source.HtmlLongText;
        }
        else if (source.LongText != null)
        {
        domainObject.LongText = source.LongText;
        }

    // When both texts are null, neither long text property is assigned.
    return domainObject;
    }
    }
}

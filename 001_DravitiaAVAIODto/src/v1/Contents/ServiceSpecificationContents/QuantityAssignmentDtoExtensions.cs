/*
 * Converts quantity assignments between the domain model and their DTO in both directions,
 * including the project catalogues and catalogue references they hold. The public ConvertToDto and
 * ConvertFromDto each create a new AvaIoMappingReferenceHandler. The internal overloads take a
 * handler passed in by the caller, copy Id and Quantity through the private Map methods, and
 * register the source/result pair. They then convert each list element or reuse the object the
 * handler already holds for it.
 */
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public static class QuantityAssignmentDtoExtensions
    {
    /// <summary>
    /// Copies Quantity and Id only; both lists are filled by the internal ConvertToDto after the
    /// dto is registered.
    /// </summary>
    private static QuantityAssignmentDto MapToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment source)
    {
    if (source == null)
    {
    return null;
    }
    return new QuantityAssignmentDto
    {
        Id = source.Id,
        Quantity = source.Quantity
    };
    }

    public static QuantityAssignmentDto ConvertToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment source)
    {
    if (source == null)
    {
    return null;
    }
    return ConvertToDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static QuantityAssignmentDto ConvertToDto(this Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
    if (source == null)
    {
    return null;
    }
    var dto = source.MapToDto();
    // Registering first lets any element that refers back to this assignment resolve to this dto
    // rather than to a second copy.
    referenceHandler.AddReference(source, dto);
        // ProjectCatalogues becomes an empty list when the source list exists but is empty, and
        // stays null only when the source list is null.
        if (source.ProjectCatalogues != null)
        {
            dto.ProjectCatalogues = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto>();
        }
        if (source.ProjectCatalogues?.Any() == true)
        {
            foreach (var element in source.ProjectCatalogues)
            {
                // A catalogue already converted in this graph is added as that same instance, so
                // several assignments that point at one catalogue share one dto.
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.CatalogueDto>(element, out var retElement))
                {
                    dto.ProjectCatalogues.Add(retElement);
                }
                else
                {
                var newElement = element.ConvertToDto(referenceHandler);
                dto.ProjectCatalogues.Add(newElement);
                }
            }
        }
        // Unlike ProjectCatalogues, this list is created only when the source has at least one
        // element, so a source with zero references leaves the dto's CatalogueReferences null
        // rather than empty.
        if (source.CatalogueReferences?.Any() == true)
        {
            dto.CatalogueReferences = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CatalogueReferenceDto>();
        foreach (var element in source.CatalogueReferences)
        {
            if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.CatalogueReferenceDto>(element, out var retElement))
            {
                dto.CatalogueReferences.Add(retElement);
            }
            else
            {
            // Converted with the same handler, so references nested inside it can reuse earlier
            // results.
            var newElement = element.ConvertToDto(referenceHandler);
            dto.CatalogueReferences.Add(newElement);
            }
        }
        }

    return dto;
    }

    /// <summary>
    /// Copies Quantity and Id; the collections are filled later in ConvertFromDto.
    /// </summary>
    private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment MapFromDto(this QuantityAssignmentDto source)
    {
    if (source == null)
    {
    return null;
    }
    var domainObject = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment
    {
        Quantity = source.Quantity
    };
    domainObject.Id = source.Id;
    return domainObject;
    }

    public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment ConvertFromDto(this QuantityAssignmentDto source)
    {
    if (source == null)
    {
    return null;
    }
    return ConvertFromDto(source, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.QuantityAssignment ConvertFromDto(this QuantityAssignmentDto? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
    if (source == null)
    {
    return null;
    }
    var domainObject = source.MapFromDto();
    // Registered before the lists are converted, as in ConvertToDto.
    referenceHandler.AddReference(source, domainObject);
        // A null or empty dto list adds nothing; the elements are appended to the domain object's
        // ProjectCatalogues collection.
        if (source.ProjectCatalogues?.Any() == true)
        {
            foreach (var element in source.ProjectCatalogues)
            {
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.Catalogue>(element, out var retElement))
                {
                    domainObject.ProjectCatalogues.Add(retElement);
                }
                else
                {
                    var newElement = element.ConvertFromDto(referenceHandler);
                    domainObject.ProjectCatalogues.Add(newElement);
                }
            }
        }
        if (source.CatalogueReferences?.Any() == true)
        {
            foreach (var element in source.CatalogueReferences)
            {
                // If the handler already holds a domain object for this dto element, that instance
                // is added instead of a new conversion.
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.CatalogueReference>(element, out var retElement))
                {
                    domainObject.CatalogueReferences.Add(retElement);
                }
                else
                {
                    var newElement = element.ConvertFromDto(referenceHandler);
                    domainObject.CatalogueReferences.Add(newElement);
                }
            }
        }

    return domainObject;
    }
    }
}

/*
 * Defines the abstract base for service-specification element DTOs and the dispatch that converts
 * them to and from domain IElement objects. Conversion to DTO switches on the runtime type
 * (Position, NoteText, ExecutionDescription, ServiceSpecificationGroup) and forwards to that
 * type's extension class with the shared reference handler. Conversion from DTO does the same with
 * the four DTO types and also passes FromDtoConversionOptions along. The public entry points
 * create a new handler per call, while the internal overloads carry one handler through the call.
 * Any other subtype throws NotImplementedException.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravitia.AVA.IO.Dto.v1.Interfaces;

/// <summary>
/// KnownType lists the four concrete subclasses for DataContract serialization of the abstract
/// base; the two JsonConverter attributes set the named converter types for Newtonsoft.Json and
/// System.Text.Json.
/// </summary>
[KnownType(typeof(PositionDto))]
[KnownType(typeof(ExecutionDescriptionDto))]
[KnownType(typeof(ServiceSpecificationGroupDto))]
[KnownType(typeof(NoteTextDto))]
[Newtonsoft.Json.JsonConverter(typeof(JsonInheritanceConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(SystemTextJsonInheritanceConverter))]
public abstract class IElementDto
{
    /// <summary>
    /// Each new instance gets a fresh random Guid unless a mapper or deserializer assigns Id
    /// afterwards.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    public string GaebXmlId { get; set; }

    public string AddendumNumber { get; set; }

    public List<CatalogueDto> ProjectCatalogues { get; set; }

    public List<CatalogueReferenceDto> CatalogueReferences { get; set; }

    /// <summary>
    /// Each concrete subclass supplies its own value; it has no setter, so nothing here assigns it.
    /// </summary>
    public abstract string ElementType { get; }
}

public static class IElementDtoExtensions
{
    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static IElementDto ConvertToDto(this IElement source)
        => source.ConvertToDto(new AvaIoMappingReferenceHandler());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static IElementDto ConvertToDto(
        this IElement source,
        IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        // Null was handled above, so the discard arm only sees non-null elements whose runtime
        // type is none of the four listed.
        return source switch
        {
            Position position => PositionDtoExtensions.ConvertToDto(position, referenceHandler),
            NoteText noteText => NoteTextDtoExtensions.ConvertToDto(noteText, referenceHandler),
            ExecutionDescription executionDescription => ExecutionDescriptionDtoExtensions.ConvertToDto(executionDescription, referenceHandler),
            ServiceSpecificationGroup serviceSpecificationGroup => ServiceSpecificationGroupDtoExtensions.ConvertToDto(serviceSpecificationGroup, referenceHandler),
            _ => throw new NotImplementedException($"The type {source.GetType()} can not be converted from DTO, since no mapping for the target class is defined."),
        };
    }

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static IElement ConvertFromDto(this IElementDto source)
        => source.ConvertFromDto(new FromDtoConversionOptions());

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static IElement ConvertFromDto(this IElementDto source, FromDtoConversionOptions fromDtoConversionOptions)
    {
        // The null check comes before a handler is created, so null input returns null without
        // allocating one.
        if (source == null)
        {
            return null;
        }

        // A new handler per public call keeps registrations from separate conversions apart.
        return source.ConvertFromDto(fromDtoConversionOptions, new AvaIoMappingReferenceHandler());
    }

    /// <summary>
    /// Null-proof extension
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    internal static IElement ConvertFromDto(this IElementDto source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
        {
            return null;
        }

        // Each arm forwards both the options and the same handler, so the per-type converter works
        // with the state of this one call.
        return source switch
        {
            PositionDto position => PositionDtoExtensions.ConvertFromDto(position, fromDtoConversionOptions, referenceHandler),
            NoteTextDto noteText => NoteTextDtoExtensions.ConvertFromDto(noteText, fromDtoConversionOptions, referenceHandler),
            ExecutionDescriptionDto executionDescription => ExecutionDescriptionDtoExtensions.ConvertFromDto(executionDescription, fromDtoConversionOptions, referenceHandler),
            ServiceSpecificationGroupDto serviceSpecificationGroup => ServiceSpecificationGroupDtoExtensions.ConvertFromDto(serviceSpecificationGroup, fromDtoConversionOptions, referenceHandler),
            _ => throw new NotImplementedException($"The type {source.GetType()} can not be converted to DTO, since no mapping for the target class is defined."),
        };
    }
}

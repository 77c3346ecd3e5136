/*
 * Maps STLBReference to and from STLBReferenceDto, copying the five scalar fields directly and the
 * Keys list item by item through the STLBKey mappers. Id, the created and updated fields and
 * ParentReference are left out in both directions. The internal overloads first copy the scalars
 * and register the pair with the shared reference handler. They then walk Keys, asking the handler
 * for an already-mapped key before converting it with the same handler. The public overloads start
 * a new handler, so reuse only reaches within one top-level call.
 */
using Riok.Mapperly.Abstractions;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class STLBReferenceDtoExtensions
{
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.CreatedFrom))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.CreatedAt))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.Id))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.UpdatedAt))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.UpdatedFrom))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.ParentReference))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBReference.Keys))]
    private static STLBReferenceDto MapToDto(this global::Dravitia.AVA.Contents.STLBReference source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto();
        target.VersionDate = source.VersionDate;
        target.CatalogueName = source.CatalogueName;
        target.Group = source.Group;
        target.CostGroup = source.CostGroup;
        target.ServiceArea = source.ServiceArea;
        return target;
    }

    public static STLBReferenceDto ConvertToDto(
        this global::Dravitia.AVA.Contents.STLBReference source)
    {
        if (source == null)
            return null;

        return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static STLBReferenceDto ConvertToDto(this global::Dravitia.AVA.Contents.STLBReference source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        // Keys is excluded from the plain copy and built below, where each item goes through the
        // handler.
        var target = source.MapToDto();

        referenceHandler.AddReference<global::Dravitia.AVA.Contents.STLBReference>(source, target);

        // A null Keys stays null on the DTO, while an empty Keys becomes an empty list, so absent
        // and empty remain distinguishable.
        if (source.Keys != null)
        {
            target.Keys = new global::System.Collections.Generic.List<STLBKeyDto>();
        }
        // Example: with two keys, neither mapped earlier in this handler, both go through
        // ConvertToDto and are appended in source order; a key the handler already holds is
        // appended as the stored DTO instead.
        if (source.Keys?.Any() == true)
        {
            foreach (var item in source.Keys)
            {
                // A hit reuses the DTO the handler already holds for this source item instead of
                // building a second one.
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto>(item, out var mappedKeysItem))
                {
                    target.Keys.Add(mappedKeysItem);
                }
                else
                {
                    // Passing the same handler makes the key's own registration part of this
                    // conversion's recorded pairs.
                    var mappedKeysItemManual = item.ConvertToDto(referenceHandler);
                    target.Keys.Add(mappedKeysItemManual);
                }
            }
        }

        return target;
    }

    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.CreatedAt))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.CreatedFrom))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.Id))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.ParentReference))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.UpdatedAt))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.UpdatedFrom))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBReference.Keys))]
    private static global::Dravitia.AVA.Contents.STLBReference MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.Contents.STLBReference();
        target.VersionDate = source.VersionDate;
        target.CatalogueName = source.CatalogueName;
        target.Group = source.Group;
        target.CostGroup = source.CostGroup;
        target.ServiceArea = source.ServiceArea;
        return target;
    }

    public static global::Dravitia.AVA.Contents.STLBReference ConvertFromDto(
        this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto source)
    {
        if (source == null)
            return null;

        return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.STLBReference ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        // MapFromDto leaves Keys untouched, so the loop below appends to whatever Keys collection
        // the new STLBReference was constructed with.
        var target = source.MapFromDto();

        referenceHandler.AddReference<global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto>(source, target);

        // Null or empty DTO Keys skip the loop entirely; no collection is assigned to the target
        // here.
        if (source.Keys?.Any() == true)
        {
            foreach (var item in source.Keys)
            {
                // Mirrors the DTO direction: a domain key already mapped for this DTO item in this
                // handler is reused, otherwise it is converted with the same handler.
                if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.STLBKey>(item, out var mappedKeysItem))
                {
                    target.Keys.Add(mappedKeysItem);
                }
                else
                {
                    var mappedKeysItemManual = item.ConvertFromDto(referenceHandler);
                    target.Keys.Add(mappedKeysItemManual);
                }
            }
        }

        return target;
    }
}

/*
 * Converts between the domain STLBKey and STLBKeyDto in both directions by copying ArtIdentifier,
 * ArtIndex and KindIdentifier. Id, the created and updated fields and ParentReference never cross
 * over. Each direction has three parts: a public entry point that creates a fresh
 * AvaIoMappingReferenceHandler, an internal overload that takes a handler shared by a parent
 * mapping, and a private MapToDto or MapFromDto that does the field copy. The internal overload
 * copies first and then records the source-target pair in the handler. A null source returns null
 * at every level.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class STLBKeyDtoExtensions
{
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.CreatedFrom))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.CreatedAt))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.Id))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.UpdatedAt))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.UpdatedFrom))]
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.STLBKey.ParentReference))]
    private static STLBKeyDto MapToDto(this global::Dravitia.AVA.Contents.STLBKey source)
    {
        // Null in, null out; both wrappers repeat this check, so a null never reaches the field
        // copy.
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto();
        target.ArtIdentifier = source.ArtIdentifier;
        target.ArtIndex = source.ArtIndex;
        target.KindIdentifier = source.KindIdentifier;
        return target;
    }

    public static STLBKeyDto ConvertToDto(
        this global::Dravitia.AVA.Contents.STLBKey source)
    {
        if (source == null)
            return null;

        // A new handler per public call means recorded pairs are visible only within this one
        // conversion, not across separate calls.
        return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static STLBKeyDto ConvertToDto(this global::Dravitia.AVA.Contents.STLBKey source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapToDto();

        // Registration follows the copy, so the handler always receives a fully populated target.
        // Parent mappers such as the STLBReference one pass in their own handler and look keys up
        // in it.
        referenceHandler.AddReference<global::Dravitia.AVA.Contents.STLBKey>(source, target);

        return target;
    }

    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.CreatedAt))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.CreatedFrom))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.Id))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.ParentReference))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.UpdatedAt))]
    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.STLBKey.UpdatedFrom))]
    private static global::Dravitia.AVA.Contents.STLBKey MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto source)
    {
        if (source == null)
            return null;

        // The new STLBKey keeps whatever Id, timestamps and ParentReference its constructor gives,
        // since none of these exist on the DTO.
        var target = new global::Dravitia.AVA.Contents.STLBKey();
        target.ArtIdentifier = source.ArtIdentifier;
        target.ArtIndex = source.ArtIndex;
        target.KindIdentifier = source.KindIdentifier;
        return target;
    }

    public static global::Dravitia.AVA.Contents.STLBKey ConvertFromDto(
        this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto source)
    {
        if (source == null)
            return null;

        return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.STLBKey ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapFromDto();

        referenceHandler.AddReference<global::Dravitia.AVA.IO.Dto.v1.Contents.STLBKeyDto>(source, target);

        return target;
    }
}

/*
 * Converts StandardizedDescription to StandardizedDescriptionDto and back. The private MapToDto
 * and MapFromDto copy StandardReference and translate StandardReferenceType through the private
 * enum switches at the bottom. The nested STLBReference is skipped there and handled by the
 * internal ConvertToDto and ConvertFromDto overloads. Those overloads register the outer pair with
 * the reference handler first, then ask the handler for an already-mapped STLBReference. If none
 * is found, they convert it with the same handler, which in turn maps its keys. The public
 * overloads create a new handler for each call.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents;
// Mapperly Source Generated Mappings
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
public static class StandardizedDescriptionDtoExtensions
{
    [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.StandardizedDescription.STLBReference))]
    private static StandardizedDescriptionDto MapToDto(this global::Dravitia.AVA.Contents.StandardizedDescription source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto();
        // The switch below throws ArgumentOutOfRangeException for a value outside its four arms,
        // before any handler registration happens.
        target.StandardReferenceType = MapToStandardReferenceTypeDto(source.StandardReferenceType);
        target.StandardReference = source.StandardReference;
        return target;
    }

    public static StandardizedDescriptionDto ConvertToDto(
        this global::Dravitia.AVA.Contents.StandardizedDescription source)
    {
        if (source == null)
            return null;

        return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static StandardizedDescriptionDto ConvertToDto(this global::Dravitia.AVA.Contents.StandardizedDescription source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapToDto();

        // The outer pair is recorded before the nested reference is resolved, so the nested
        // mapping runs with the description already in the handler.
        referenceHandler.AddReference<global::Dravitia.AVA.Contents.StandardizedDescription>(source, target);

        // A hit reuses the STLBReferenceDto already produced in this handler for the same source
        // object instead of creating a duplicate.
        if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.IO.Dto.v1.Contents.STLBReferenceDto>(source.STLBReference, out var mappedSTLBReference))
        {
            target.STLBReference = mappedSTLBReference;
        }
        else
        {
            // If the lookup misses and STLBReference is null, ConvertToDto returns null at its own
            // check, so the DTO's STLBReference ends up null.
            target.STLBReference = source.STLBReference.ConvertToDto(referenceHandler);
        }

        return target;
    }

    [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.StandardizedDescription.STLBReference))]
    private static global::Dravitia.AVA.Contents.StandardizedDescription MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto source)
    {
        if (source == null)
            return null;

        var target = new global::Dravitia.AVA.Contents.StandardizedDescription();
        // Same switch pattern in reverse; an unmapped DTO value throws before the new description
        // is registered.
        target.StandardReferenceType = MapToStandardReferenceType(source.StandardReferenceType);
        target.StandardReference = source.StandardReference;
        return target;
    }

    public static global::Dravitia.AVA.Contents.StandardizedDescription ConvertFromDto(
        this global::Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto source)
    {
        if (source == null)
            return null;

        return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
    }

    internal static global::Dravitia.AVA.Contents.StandardizedDescription ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
    {
        if (source == null)
            return null;

        var target = source.MapFromDto();

        // Registration here is keyed by the DTO; the nested STLBReference conversion below shares
        // this handler, including its Keys loop.
        referenceHandler.AddReference<global::Dravitia.AVA.IO.Dto.v1.Contents.StandardizedDescriptionDto>(source, target);

        if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.STLBReference>(source.STLBReference, out var mappedSTLBReference))
        {
            target.STLBReference = mappedSTLBReference;
        }
        else
        {
            // The nested call maps the STLBReference scalars and its keys; a null reference
            // returns null, as in the DTO direction.
            target.STLBReference = source.STLBReference.ConvertFromDto(referenceHandler);
        }

        return target;
    }

    /// <summary>
    /// Pairs the same members as StandardReferenceTypeDtoExtensions.ConvertToDto; editing one
    /// switch without the other would make the two conversions disagree.
    /// </summary>
    private static global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto MapToStandardReferenceTypeDto(global::Dravitia.AVA.Contents.StandardReferenceType source)
    {
        return source switch
        {
            global::Dravitia.AVA.Contents.StandardReferenceType.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.Unknown,
            global::Dravitia.AVA.Contents.StandardReferenceType.StLB => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLB,
            global::Dravitia.AVA.Contents.StandardReferenceType.StLK => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLK,
            global::Dravitia.AVA.Contents.StandardReferenceType.STLBBauZ => global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.STLBBauZ,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum StandardReferenceType is not supported"),
        };
    }

    /// <summary>
    /// Example: StandardReferenceTypeDto.StLK becomes StandardReferenceType.StLK; anything outside
    /// the four arms throws.
    /// </summary>
    private static global::Dravitia.AVA.Contents.StandardReferenceType MapToStandardReferenceType(global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto source)
    {
        return source switch
        {
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.Unknown => global::Dravitia.AVA.Contents.StandardReferenceType.Unknown,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLB => global::Dravitia.AVA.Contents.StandardReferenceType.StLB,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.StLK => global::Dravitia.AVA.Contents.StandardReferenceType.StLK,
            global::Dravitia.AVA.IO.Dto.v1.Contents.StandardReferenceTypeDto.STLBBauZ => global::Dravitia.AVA.Contents.StandardReferenceType.STLBBauZ,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum StandardReferenceTypeDto is not supported"),
        };
    }
}

using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

[Mapper]
public static partial class OenormPropertiesDtoExtensions
{
    /// <summary>
    /// Mapperly generates this body; it copies members only and does not record the result with a
    /// reference handler, so callers go through ConvertToDto.
    /// </summary>
    private static partial OenormPropertiesDto MapToDto( this Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties source );

    /// <summary>
    /// Public entry point that starts a fresh reference handler for each call, so references are
    /// tracked only within this one conversion.
    /// </summary>
    public static OenormPropertiesDto? ConvertToDto( this Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties? source ) => source is null ? null : source.ConvertToDto( new AvaIoMappingReferenceHandler() );

    /// <summary>
    /// Maps a <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties"/> to a <see cref="OenormPropertiesDto"/>, with reference awareness.
    /// </summary>
    /// <param name="source">The object to map.</param>
    /// <param name="referenceHandler">The <see cref="IAvaIoMappingReferenceHandler"/> to get and store references between mapped objects.</param>
    /// <returns>The mapped <see cref="OenormPropertiesDto"/>.</returns>
    internal static OenormPropertiesDto? ConvertToDto( this Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties? source, IAvaIoMappingReferenceHandler referenceHandler )
    {
        if ( source is null )
        {
            return null;
        }

        // The mapping runs before the reference is added, so the pair becomes visible to the
        // handler only once the DTO is fully built.
        var newObject = MapToDto( source );
        // Records the source-to-DTO pair so other mapped objects in the same conversion can find
        // this DTO by its source.
        referenceHandler.AddReference( source, newObject );

        return newObject;
    }

    private static partial Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties MapFromDto( this OenormPropertiesDto source );

    /// <summary>
    /// Like the ToDto entry point, each call uses its own handler, and a null DTO yields null
    /// without creating one.
    /// </summary>
    public static Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties? ConvertFromDto( this OenormPropertiesDto? source ) => source is null ? null : source.ConvertFromDto( new AvaIoMappingReferenceHandler() );

    /// <summary>
    /// Maps a <see cref="OenormPropertiesDto"/> to a <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties"/>, with reference awareness.
    /// </summary>
    /// <param name="source">The object to map.</param>
    /// <param name="referenceHandler">The <see cref="IAvaIoMappingReferenceHandler"/> to get and store references between mapped objects.</param>
    /// <returns>The mapped <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties"/>.</returns>
    internal static Dravitia.AVA.Contents.ServiceSpecificationContents.OenormProperties? ConvertFromDto( this OenormPropertiesDto? source, IAvaIoMappingReferenceHandler referenceHandler )
    {
        if ( source is null )
        {
            return null;
        }

        var newObject = MapFromDto( source );
        referenceHandler.AddReference( source, newObject );

        return newObject;
    }

    /// <summary>
    /// Matching is by member name, not numeric value, so renaming a member on either side breaks
    /// the mapping even if the values still line up.
    /// </summary>
    [MapEnum( EnumMappingStrategy.ByName )]
    private static partial OenormOriginCodeDto MapToOenormOriginCodeDto( Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode source );

    [MapEnum( EnumMappingStrategy.ByName )]
    private static partial Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode MapToOenormOriginCode( OenormOriginCodeDto source );
}

/*
 * Converts between the domain Origin enum and OriginDto through Mapperly-generated methods that
 * pair members by name rather than by numeric value.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

[Mapper]
public static partial class OriginDtoExtensions
{
    [MapEnum( EnumMappingStrategy.ByName )]
    public static partial OriginDto ConvertToDto( this Dravitia.AVA.Contents.ServiceSpecificationContents.Origin source );

    [MapEnum( EnumMappingStrategy.ByName )]
    public static partial Dravitia.AVA.Contents.ServiceSpecificationContents.Origin ConvertFromDto( this OriginDto source );
}

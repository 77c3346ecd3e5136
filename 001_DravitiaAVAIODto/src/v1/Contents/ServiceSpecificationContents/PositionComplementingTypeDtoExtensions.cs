/*
 * Converts the domain PositionComplementingType enum to and from PositionComplementingTypeDto with
 * Mapperly-generated code matching members by name, so renumbering either enum leaves the mapping
 * unchanged.
 */
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

[Mapper]
public static partial class PositionComplementingTypeDtoExtensions
{
    [MapEnum( EnumMappingStrategy.ByName )]
    public static partial PositionComplementingTypeDto ConvertToDto( this Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType source );

    [MapEnum( EnumMappingStrategy.ByName )]
    public static partial Dravitia.AVA.Contents.ServiceSpecificationContents.PositionComplementingType ConvertFromDto( this PositionComplementingTypeDto source );
}

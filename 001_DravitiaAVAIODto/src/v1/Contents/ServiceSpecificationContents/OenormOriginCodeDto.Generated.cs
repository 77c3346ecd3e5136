/*
 * Converts the OenormOriginCode enum to OenormOriginCodeDto and back through Mapperly, pairing the
 * members explicitly.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{

    [Mapper(EnumMappingStrategy = EnumMappingStrategy.ByName)]
    public static partial class OenormOriginCodeDtoExtensions {
        /// <summary>
        /// Each of the three listed members maps to the same-named member of the other enum.
        /// ConvertFromDto below lists the same three pairs the other way round, so a round trip
        /// returns the starting value for these members.
        /// </summary>
        [MapEnumValue(Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.Unknown, OenormOriginCodeDto.Unknown)]
        [MapEnumValue(Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.FreeText, OenormOriginCodeDto.FreeText)]
        [MapEnumValue(Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.AdditionDescription, OenormOriginCodeDto.AdditionDescription)]
        public static partial global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormOriginCodeDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode source);

        [MapEnumValue(OenormOriginCodeDto.Unknown, Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.Unknown)]
        [MapEnumValue(OenormOriginCodeDto.FreeText, Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.FreeText)]
        [MapEnumValue(OenormOriginCodeDto.AdditionDescription, Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode.AdditionDescription)]
        public static partial global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormOriginCode ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormOriginCodeDto source);
    }
}

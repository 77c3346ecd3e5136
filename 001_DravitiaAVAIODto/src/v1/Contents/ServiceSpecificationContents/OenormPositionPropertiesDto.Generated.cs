/*
 * Defines OenormPositionPropertiesDto and converts it to and from OenormPositionProperties.
 * Mapperly copies every member except IsMainPosition, which is ignored on both the source and
 * target side in each direction. The local function before then copies that flag by hand after the
 * mapped object has been registered with the reference handler. The public overloads return null
 * for a null source or start a fresh AvaIoMappingReferenceHandler, and the internal overloads
 * accept a handler so nested conversions in a larger graph share it.
 */
using System;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class OenormPositionPropertiesDto
    {
        /// <summary>
        /// This enum is converted by member name under the mapper class's ByName strategy.
        /// </summary>
        public OenormOriginCodeDto OriginCode { get; set; }
        public bool OpeningTextIsFreeText { get; set; }
        /// <summary>
        /// Please use 'IsMainPosition' in the parent position. This property will only return the value of the parent positions 'IsMainPosition' value now.
        /// For compatibility reasons, if this is set to 'true' but the parent position DTOs 'IsMainPosition' property is set
        /// to 'false', both will be set to 'true'.
        /// </summary>
        [Obsolete("Please use 'IsMainPosition' in the parent position. This property will only return the value of the parent positions 'IsMainPosition' value now.For compatibility reasons, if this is set to 'true' but the parent position DTOs 'IsMainPosition' property is set to 'false', both will be set to 'true'.")]
        public bool IsMainPosition { get; set; }
        public bool IsUndividedPosition { get; set; }
        /// <summary>
        /// This string and OenormShortTextAddition are copied by Mapperly like the other plain
        /// members.
        /// </summary>
        public string OenormShortText { get; set; }
        public string OenormShortTextAddition { get; set; }
    }

    [Mapper(EnumMappingStrategy = EnumMappingStrategy.ByName)]
    public static partial class OenormPositionPropertiesDtoExtensions {
        /// <summary>
        /// Ignoring IsMainPosition on both sides keeps Mapperly from reading or writing it, so the
        /// before function below is the only place this conversion sets the DTO's IsMainPosition.
        /// </summary>
        [MapperIgnoreSource(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties.IsMainPosition))]
        [MapperIgnoreTarget(nameof(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto.IsMainPosition))]
        private static partial global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties source);

        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties? source)
        {
            if (source is null)
            {
                return null;
            }
            // Each public call gets its own handler, so reuse of converted objects never crosses
            // calls.
            return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = source.MapToDto();
            // The pair is registered ahead of the local function, so the flag is copied onto the
            // object the handler already knows.
            referenceHandler.AddReference(source, target);

            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto before(global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties source_, global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto target_)
            {
                // The flag is copied straight across. Since the mapper ignores it, leaving this
                // line out would leave the DTO at false, the bool default.
                target_.IsMainPosition = source_.IsMainPosition;
                return target_;
            }

            var afterMapResult = before(source, target);
            return afterMapResult;
        }

        [MapperIgnoreSource(nameof(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto.IsMainPosition))]
        [MapperIgnoreTarget(nameof(global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties.IsMainPosition))]
        private static partial global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto source);

        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto? source)
        {
            if (source is null)
            {
                return null;
            }
            return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = source.MapFromDto();
            // The handler records the pair as in ConvertToDto, so any later lookup for this DTO
            // through a shared handler returns this content object.
            referenceHandler.AddReference(source, target);

            global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties before(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormPositionPropertiesDto source_, global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormPositionProperties target_)
            {
                // This is the same hand copy in the other direction, set last after MapFromDto has
                // filled every other member.
                target_.IsMainPosition = source_.IsMainPosition;
                return target_;
            }

            var afterMapResult = before(source, target);
            return afterMapResult;
        }
    }
}

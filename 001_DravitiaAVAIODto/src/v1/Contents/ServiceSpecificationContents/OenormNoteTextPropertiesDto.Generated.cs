/*
 * Defines OenormNoteTextPropertiesDto, a flat carrier of an origin code and two flags, and
 * converts it to and from the OenormNoteTextProperties content type. Mapperly copies all three
 * members. The ConvertToDto and ConvertFromDto pairs add a null check, a per-call reference
 * handler and registration of the source/target pair, so a parent converter can pass its handler
 * in and find this object again. Both local functions return the target unchanged.
 */
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class OenormNoteTextPropertiesDto
    {
        /// <summary>
        /// When Mapperly maps the owning object, this enum is converted by member name under the
        /// EnumMappingStrategy.ByName setting on the mapper class.
        /// </summary>
        public OenormOriginCodeDto OriginCode { get; set; }
        public bool OpeningTextIsFreeText { get; set; }
        public bool IsUndividedPosition { get; set; }
    }

    [Mapper(EnumMappingStrategy = EnumMappingStrategy.ByName)]
    public static partial class OenormNoteTextPropertiesDtoExtensions {
        private static partial global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties source);

        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties? source)
        {
            if (source is null)
            {
                return null;
            }
            // A null source returns null without creating a handler; otherwise a new handler
            // covers only this call.
            return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = source.MapToDto();
            // Registering the pair lets a caller that shares this handler reuse this DTO instead
            // of converting the same source object again.
            referenceHandler.AddReference(source, target);

            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto before(global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties source_, global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto target_)
            {
                return target_;
            }
            var afterMapResult = before(source, target);
            return afterMapResult;
        }

        private static partial global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto source);

        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto? source)
        {
            if (source is null)
            {
                return null;
            }
            // Each public call starts its own handler, so objects converted in one call are never
            // handed out in another.
            return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto? source, global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = source.MapFromDto();
            // As in ConvertToDto, the pair is registered so that later lookups through a shared
            // handler return this object.
            referenceHandler.AddReference(source, target);

            global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties before(global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.OenormNoteTextPropertiesDto source_, global::Dravitia.AVA.Contents.ServiceSpecificationContents.OenormNoteTextProperties target_)
            {
                return target_;
            }
            var afterMapResult = before(source, target);
            return afterMapResult;
        }
    }
}

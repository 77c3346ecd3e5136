/*
 * Converts CommerceProperties to and from its DTO. Every field is copied by the generated MapToDto
 * and MapFromDto, since no nested objects need handling. The hand-written wrappers only return
 * null for null input and register each source/result pair with a reference handler, a new one for
 * the public overloads or the caller's for the internal ones.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Maps <see cref="CommerceProperties"/> and <see cref="CommercePropertiesDto"/> types in both ways
    /// </summary>
    [Mapper]
    public static partial class CommercePropertiesDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// With no ignore or property attributes, the generator maps the properties by matching
        /// name, including the nullable PriceBasis.
        /// </summary>
        private static partial CommercePropertiesDto MapToDto(this CommerceProperties source);

        /// <summary>
        /// Creates a DTO object from a <see cref="CommerceProperties"/> object
        /// </summary>
        public static CommercePropertiesDto? ConvertToDto(this CommerceProperties? source)
        {
            if (source == null)
            {
                return null;
            }

            // Null is checked before this call as well, so no handler is created for null input.
            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static CommercePropertiesDto? ConvertToDto(this CommerceProperties? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapToDto(source);
            // Nothing is looked up here, but the pair is still recorded in the caller's handler
            // like every other converted object.
            referenceHandler.AddReference(source, retObject);

            return retObject;
        }
        #endregion

        #region From Dto
        private static partial CommerceProperties MapFromDto(this CommercePropertiesDto source);

        /// <summary>
        /// Creates a <see cref="CommerceProperties"/> object from a <see cref="CommercePropertiesDto"/> object
        /// </summary>
        public static CommerceProperties? ConvertFromDto(this CommercePropertiesDto? source)
        {
            if (source == null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        /// <summary>
        /// Parent mappers use this overload to keep their handler, even though this type adds no
        /// nested objects to it.
        /// </summary>
        internal static CommerceProperties? ConvertFromDto(this CommercePropertiesDto? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapFromDto(source);
            referenceHandler.AddReference(source, retObject);

            return retObject;
        }
        #endregion
    }
}

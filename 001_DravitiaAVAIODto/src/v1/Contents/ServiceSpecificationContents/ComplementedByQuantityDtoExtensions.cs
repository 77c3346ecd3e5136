/*
 * Converts ComplementedByQuantity to and from its DTO, which carries a decimal quantity and an
 * optional complementing position id. The complementing position is held only as a nullable Guid,
 * so no nested object is converted and no lookup in the reference handler is needed. The generated
 * methods copy the values directly, and the wrappers return null for null input and record each
 * pair with the handler.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Maps <see cref="ComplementedByQuantity"/> and <see cref="ComplementedByQuantityDto"/> types in both ways
    /// </summary>
    [Mapper]
    public static partial class ComplementedByQuantityDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// Both DTO properties are value types, so the generated method copies them by value; on
        /// the DTO, an absent complementing position is a null Guid?.
        /// </summary>
        private static partial ComplementedByQuantityDto MapToDto(this ComplementedByQuantity source);

        /// <summary>
        /// Creates a DTO object from a <see cref="ComplementedByQuantity"/> object
        /// </summary>
        public static ComplementedByQuantityDto? ConvertToDto(this ComplementedByQuantity? source)
        {
            if (source == null)
            {
                return null;
            }

            // Null is checked here too, so no handler is allocated when there is nothing to
            // convert.
            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static ComplementedByQuantityDto? ConvertToDto(this ComplementedByQuantity? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapToDto(source);
            // The registration keeps this type consistent with the other mappers when a caller
            // passes a shared handler.
            referenceHandler.AddReference(source, retObject);

            return retObject;
        }
        #endregion

        #region From Dto
        private static partial ComplementedByQuantity MapFromDto(this ComplementedByQuantityDto source);

        /// <summary>
        /// Creates a <see cref="ComplementedByQuantity"/> object from a <see cref="ComplementedByQuantityDto"/> object
        /// </summary>
        public static ComplementedByQuantity? ConvertFromDto(this ComplementedByQuantityDto? source)
        {
            if (source == null)
            {
                return null;
            }

            // A fresh handler is created per public call, so nothing is shared with other
            // conversions.
            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static ComplementedByQuantity? ConvertFromDto(this ComplementedByQuantityDto? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var retObject = MapFromDto(source);
            // Recorded after mapping so the DTO source is paired with its model result in the
            // given handler.
            referenceHandler.AddReference(source, retObject);

            return retObject;
        }
        #endregion
    }
}

using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Maps <see cref="ComissionStatus"/> and <see cref="ComissionStatusDto"/> types types in both ways
    /// </summary>
    [Mapper]
    public static partial class ComissionStatusDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// Creates a DTO object from a <see cref="ComissionStatus"/> object
        /// </summary>
        [MapEnum(EnumMappingStrategy.ByName)]
        public static partial ComissionStatusDto ConvertToDto(this ComissionStatus source);

        #endregion

        #region From Dto
        /// <summary>
        /// Creates a <see cref="ComissionStatus"/> object from a <see cref="ComissionStatusDto"/> object
        /// </summary>
        [MapEnum(EnumMappingStrategy.ByName)]
        public static partial ComissionStatus ConvertFromDto(this ComissionStatusDto source);
        #endregion
    }
}

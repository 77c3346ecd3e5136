using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Riok.Mapperly.Abstractions;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Maps <see cref="ExchangePhase"/> and <see cref="ExchangePhaseDto"/> types in both ways
    /// </summary>
    [Mapper]
    public static partial class ExchangePhaseDtoExtensions
    {
        #region To Dto
        /// <summary>
        /// Creates a DTO object from a <see cref="ExchangePhase"/> object
        /// </summary>
        [MapEnum(EnumMappingStrategy.ByName)]
        public static partial ExchangePhaseDto ConvertToDto(this ExchangePhase source);

        #endregion
        #region From Dto
        /// <summary>
        /// Creates a <see cref="ExchangePhase"/> object from a <see cref="ExchangePhaseDto"/> object
        /// </summary>
        [MapEnum(EnumMappingStrategy.ByName)]
        public static partial ExchangePhase ConvertFromDto(this ExchangePhaseDto source);
        #endregion
    }
}

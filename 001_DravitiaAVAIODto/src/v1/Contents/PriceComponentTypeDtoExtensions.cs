/*
 * Converts PriceComponentType to and from PriceComponentTypeDto through extension methods whose
 * bodies Mapperly generates, with no reference handler involved.
 */
using Dravitia.AVA.Contents;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class PriceComponentTypeDtoExtensions
    {
        public static partial PriceComponentTypeDto ConvertToDto(this Dravitia.AVA.Contents.PriceComponentType source);

        public static partial Dravitia.AVA.Contents.PriceComponentType ConvertFromDto(this PriceComponentTypeDto source);
    }
}

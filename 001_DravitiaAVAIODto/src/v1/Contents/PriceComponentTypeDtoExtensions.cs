using Dravitia.AVA.Contents;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class PriceComponentTypeDtoExtensions
    {
        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        public static partial PriceComponentTypeDto ConvertToDto(this Dravitia.AVA.Contents.PriceComponentType source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        public static partial Dravitia.AVA.Contents.PriceComponentType ConvertFromDto(this PriceComponentTypeDto source);
    }
}

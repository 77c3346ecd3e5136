using Dravitia.AVA.Contents;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class ItemNumberTypeDtoExtensions
    {
        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        public static partial ItemNumberTypeDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberType source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        public static partial Dravitia.AVA.Contents.ItemNumberType ConvertFromDto(this ItemNumberTypeDto source);
    }
}

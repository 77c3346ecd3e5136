/*
 * Converts ItemNumberType to and from ItemNumberTypeDto through extension methods whose bodies
 * Mapperly generates, with no reference handler.
 */
using Dravitia.AVA.Contents;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class ItemNumberTypeDtoExtensions
    {
        public static partial ItemNumberTypeDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberType source);

        public static partial Dravitia.AVA.Contents.ItemNumberType ConvertFromDto(this ItemNumberTypeDto source);
    }
}

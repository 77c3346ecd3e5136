/*
 * Converts ItemNumberSchemaTierType values to and from ItemNumberSchemaTierTypeDto through
 * extension methods whose bodies Mapperly generates. No reference handler records these
 * conversions.
 */
using Dravitia.AVA.Contents;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class ItemNumberSchemaTierTypeDtoExtensions
    {
        public static partial ItemNumberSchemaTierTypeDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTierType source);

        public static partial Dravitia.AVA.Contents.ItemNumberSchemaTierType ConvertFromDto(this ItemNumberSchemaTierTypeDto source);
    }
}

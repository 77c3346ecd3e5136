using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class ItemNumberSchemaTierDtoExtensions
    {
        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial ItemNumberSchemaTierDto MapToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source);

        public static ItemNumberSchemaTierDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source)
        {
            if (source is null)
            {
                return default;
            }

            var result = source.ConvertToDto(new AvaIoMappingReferenceHandler());
            return result;
        }

        internal static ItemNumberSchemaTierDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return default;
            }

            var dto = source.MapToDto();
            referenceHandler.AddReference(source, dto);

            return dto;
        }

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial Dravitia.AVA.Contents.ItemNumberSchemaTier MapFromDto(this ItemNumberSchemaTierDto source);

        public static Dravitia.AVA.Contents.ItemNumberSchemaTier ConvertFromDto(this ItemNumberSchemaTierDto source)
        {
            if (source is null)
            {
                return default;
            }

            var result = source.ConvertFromDto(new AvaIoMappingReferenceHandler());
            return result;
        }
 
        internal static Dravitia.AVA.Contents.ItemNumberSchemaTier ConvertFromDto(this ItemNumberSchemaTierDto source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return default;
            }

            var model = source.MapFromDto();
            referenceHandler.AddReference(source, model);

            return model;
        }

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial ItemNumberTypeDto MapToItemNumberTypeDto(Dravitia.AVA.Contents.ItemNumberType source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial ItemNumberSchemaTierAlignmentDto MapToItemNumberSchemaTierAlignmentDto(Dravitia.AVA.Contents.ItemNumberSchemaTierAlignment source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial ItemNumberSchemaTierTypeDto MapToItemNumberSchemaTierTypeDto(Dravitia.AVA.Contents.ItemNumberSchemaTierType source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial Dravitia.AVA.Contents.ItemNumberType MapToItemNumberType(ItemNumberTypeDto source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial Dravitia.AVA.Contents.ItemNumberSchemaTierType MapToItemNumberSchemaTierType(ItemNumberSchemaTierTypeDto source);

        [GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static partial Dravitia.AVA.Contents.ItemNumberSchemaTierAlignment MapToItemNumberSchemaTierAlignment(ItemNumberSchemaTierAlignmentDto source);
    }
}

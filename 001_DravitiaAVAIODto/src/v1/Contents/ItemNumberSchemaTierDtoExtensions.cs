/*
 * Converts ItemNumberSchemaTier models to and from ItemNumberSchemaTierDto using
 * Mapperly-generated partial methods. The public ConvertToDto and ConvertFromDto return null for
 * null input. Otherwise they create a fresh AvaIoMappingReferenceHandler and delegate to the
 * internal overloads. Those overloads run the generated mapping and record the source/result pair
 * in the handler, so a larger conversion that shares the handler knows this object was converted.
 * The private partials at the end give the generator the conversions for the member types.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    [Mapper]
    public static partial class ItemNumberSchemaTierDtoExtensions
    {
        /// <summary>
        /// Mapperly generates this body from matching member names. It records nothing in a
        /// reference handler, so callers use ConvertToDto instead.
        /// </summary>
        private static partial ItemNumberSchemaTierDto MapToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source);

        public static ItemNumberSchemaTierDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source)
        {
            if (source is null)
            {
                return default;
            }

            // A new handler per public call means recorded references are shared only within this
            // one conversion.
            var result = source.ConvertToDto(new AvaIoMappingReferenceHandler());
            return result;
        }

        /// <summary>
        /// Internal overload for enclosing conversions that already own a handler; the tier is
        /// registered in that handler rather than in a new one.
        /// </summary>
        internal static ItemNumberSchemaTierDto ConvertToDto(this Dravitia.AVA.Contents.ItemNumberSchemaTier source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return default;
            }

            var dto = source.MapToDto();
            // Registers the pair after mapping, so the dto exists before anything else sharing
            // this handler can look it up.
            referenceHandler.AddReference(source, dto);

            return dto;
        }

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

            // The reverse generated mapping; like MapToDto, it does not touch the handler itself.
            var model = source.MapFromDto();
            referenceHandler.AddReference(source, model);

            return model;
        }

        /// <summary>
        /// The first three partials go from model to dto and serve MapToDto. The last three go from
        /// dto to model and serve MapFromDto.
        /// </summary>
        private static partial ItemNumberTypeDto MapToItemNumberTypeDto(Dravitia.AVA.Contents.ItemNumberType source);

        private static partial ItemNumberSchemaTierAlignmentDto MapToItemNumberSchemaTierAlignmentDto(Dravitia.AVA.Contents.ItemNumberSchemaTierAlignment source);

        private static partial ItemNumberSchemaTierTypeDto MapToItemNumberSchemaTierTypeDto(Dravitia.AVA.Contents.ItemNumberSchemaTierType source);

        private static partial Dravitia.AVA.Contents.ItemNumberType MapToItemNumberType(ItemNumberTypeDto source);

        private static partial Dravitia.AVA.Contents.ItemNumberSchemaTierType MapToItemNumberSchemaTierType(ItemNumberSchemaTierTypeDto source);

        private static partial Dravitia.AVA.Contents.ItemNumberSchemaTierAlignment MapToItemNumberSchemaTierAlignment(ItemNumberSchemaTierAlignmentDto source);
    }
}

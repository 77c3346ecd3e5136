/*
 * Converts between the domain GrossPriceComponent and GrossPriceComponentDto in both directions.
 * Each public entry point returns null for a null source and otherwise calls an internal overload
 * with a new AvaIoMappingReferenceHandler. That overload copies the fields through a private map
 * method and registers the source and target pair with the handler. Toward the DTO every value is
 * copied, including the totals, but toward the domain only TaxRate, DeductionFactor and TotalNet
 * are copied.
 */
#nullable enable

using Dravitia.AVA.IO.Configuration;

namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    public static class GrossPriceComponentDtoExtensions
    {
        /// <summary>
        /// Copies all eight decimal fields one to one, and nothing is recomputed here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? MapToDto(this global::Dravitia.AVA.Contents.GrossPriceComponent? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto
            {
                TaxRate = source.TaxRate,
                DeductionFactor = source.DeductionFactor,
                TotalNet = source.TotalNet,
                TotalDeducted = source.TotalDeducted,
                TotalTax = source.TotalTax,
                TotalGross = source.TotalGross,
                TotalGrossDeducted = source.TotalGrossDeducted,
                TotalTaxDeducted = source.TotalTaxDeducted,
            };
            return target;
        }

        /// <summary>
        /// Each top-level call gets its own reference handler, so registered pairs are shared only
        /// within that one conversion.
        /// </summary>
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? ConvertToDto(this global::Dravitia.AVA.Contents.GrossPriceComponent? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertToDto(source, new AvaIoMappingReferenceHandler());
        }

        /// <summary>
        /// Callers already inside a larger conversion pass their shared handler here, and a null
        /// source returns null before the handler is touched.
        /// </summary>
        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? ConvertToDto(
            this global::Dravitia.AVA.Contents.GrossPriceComponent? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = MapToDto(source);
            // Registers the pair so that the handler can return this same DTO if the same source
            // comes up again under it.
            referenceHandler.AddReference(source, target);
            return target;
        }

        /// <summary>
        /// Only the three input values are set, and the totals marked ReadOnly on the DTO are
        /// dropped. For example, a DTO with TotalNet 100 and TotalGross 120 gives a component with
        /// TotalNet 100, and the 120 is not carried over.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.GrossPriceComponent? MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new global::Dravitia.AVA.Contents.GrossPriceComponent
            {
                TaxRate = source.TaxRate,
                DeductionFactor = source.DeductionFactor,
                TotalNet = source.TotalNet,
            };
            return target;
        }

        /// <summary>
        /// Works like ConvertToDto, with a fresh handler for each top-level call.
        /// </summary>
        public static global::Dravitia.AVA.Contents.GrossPriceComponent? ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? source)
        {
            if (source is null)
            {
                return null;
            }

            return ConvertFromDto(source, new AvaIoMappingReferenceHandler());
        }

        internal static global::Dravitia.AVA.Contents.GrossPriceComponent? ConvertFromDto(
            this global::Dravitia.AVA.IO.Dto.v1.Contents.GrossPriceComponentDto? source,
            global::Dravitia.AVA.IO.Configuration.IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source is null)
            {
                return null;
            }

            var target = MapFromDto(source);
            referenceHandler.AddReference(source, target);
            return target;
        }
    }
}

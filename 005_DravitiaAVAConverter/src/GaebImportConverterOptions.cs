using Dravitia.AVA.Converter.FromGAEB.GAEBXML;
using Dravitia.TextConverter;

namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// Contains all essential options for GAEB import conversions
    /// </summary>
    public class GaebImportConverterOptions
    {
        /// <summary>
        /// An optional converter plugin to interact with the import process;
        /// use this to plug in specific conversion code like language detection, OCR, ...
        /// </summary>
        public IConverterPlugin ConverterPlugin { get; set; }

        /// <summary>
        /// When set to true, the converter will also accept tier-skipping within ItemNumbers,
        /// e.g. given the number tiers a-b-c-d-e-f with lengths of 2 each, the following is
        /// an example for a valid item number: 00a0bc04e
        /// </summary>
        public bool SupportSkippedTiersInItemNumber { get; set; }

        /// <summary>
        /// An image converter that can be used to convert RTF Long Texts with embedded
        /// images and no binary image representation to the content model's binary images and
        /// vector graphics
        /// </summary>
        public IRtfImageConverter ImageConverter { get; set; }

        /// <summary>
        /// Default: false
        /// </summary>
        public bool AllowUpperCaseItemNumbers { get; set; }

        /// <summary>
        /// Default: false
        /// </summary>
        public bool AllowLumpSumItemsWithDifferingQuantities { get; set; }

        /// <summary>
        /// Explicitly turns off item number string transformations
        /// Default: false
        /// </summary>
        public bool DisableItemNumberIdentifierTransformations { get; set; }

        /// <summary>
        /// When reading original complementing position data, this setting will
        /// read the data from the exchange files and write it into the project's
        /// <see cref="Dravitia.AVA.Catalogue"/> objects.
        /// Default: false
        /// </summary>
        public bool ReadOriginalComplementingPositionDataIntoCatalogues { get; set; }

        /// <summary>
        /// Custom GAEBXML HTML reader options for RTF to HTML conversions that
        /// may handle certain types of input texts better
        /// </summary>
        public GaebHtmlReaderOptions GaebHtmlReaderOptions { get; set; } = new GaebHtmlReaderOptions();
    }
}

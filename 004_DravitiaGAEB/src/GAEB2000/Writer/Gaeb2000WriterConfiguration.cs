using Dravitia.GAEB.GAEB2000.GAEB;

namespace Dravitia.GAEB.GAEB2000.Writer
{
    public class Gaeb2000WriterConfiguration
    {
        public string CustomGaebProgName { get; set; }
        /// <summary>
        /// Passed on as the branding text for ProgSystem, and for ProgName when neither a custom
        /// name nor an existing one is present.
        /// </summary>
        public string BrandingUrlForComment { get; set; } = "www.vendor.example";
        public bool IncludeBrandingComment { get; set; } = true;
        /// <summary>
        /// When false, the existing Datum and Uhrzeit values are written unchanged.
        /// </summary>
        public bool SwitchCreationDate { get; set; } = true;

        /// <summary>
        /// An implementation of IGaeb2000OutputTransformer can be supplied to apply custom output transformations
        /// to a parse tree node before it is written to the output file
        /// </summary>
        public IGaeb2000OutputTransformer Gaeb2000OutputTransformer { get; set; }
    }
}

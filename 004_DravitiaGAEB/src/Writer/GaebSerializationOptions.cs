using Dravitia.GAEB.GAEB2000.GAEB;

namespace Dravitia.GAEB.Writer
{
    /// <summary>
    /// Options that control how GAEB files are serialized
    /// </summary>
    public class GaebSerializationOptions
    {
        /// <summary>
        /// Specifies a custom GAEB program name. If this is set, branding will
        /// be entirely overwritten, and if a transformer is specified this will
        /// be included as the program name instead of e.g. 'Some product, version ...'
        /// </summary>
        public string CustomGaebProgName { get; set; } = null;
        /// <summary>
        /// Defines the default options for any serialization, which include branding
        /// </summary>
        public static GaebSerializationOptions DefaultOptions => new GaebSerializationOptions();
        /// <summary>
        /// The branding application URL displayed in file exports. Defaults to www.dravitia.example.
        /// </summary>
        public string BrandingUrl { get; set; } = GAEBWriter.DEFAULT_APPLICATION_PROGRAMM_URL;
        /// <summary>
        /// Specifies if Dravitia GAEB inserts a comment with the Dravitia GAEB URL into the GAEB file. Defaults to true.
        /// </summary>
        public bool IncludeBrandingComment { get; set; } = true;
        /// <summary>
        /// Specifies if Dravitia GAEB inserts the current UTC date/time into the creation date. The spec has the date/time as 'local', so this might
        /// not be a helpful setting when offering a free online GAEB service and the date/time is displayed in other systems/viewers. Defaults to true.
        /// </summary>
        public bool SwitchCreationDate { get; set; } = true;
        /// <summary>
        /// When writing GAEB 90 files, numerical price components like Einheitspreis or Gesamtpreis must not include non-numerical
        /// text elements like "Pauschal". Setting this value to true will check for such elements and throw an exception if
        /// such a component is serialized. Defaults to false
        /// </summary>
        public bool Gaeb90StrictNumericalPriceComponents { get; set; } = false;
        /// <summary>
        /// An optional IGaeb2000OutputTransformer which allows modifying the serialized XDocument before
        /// being written to the outputstream.
        /// </summary>
        public IGaeb2000OutputTransformer Gaeb2000OutputTransformer { get; set; } = null;
    }
}

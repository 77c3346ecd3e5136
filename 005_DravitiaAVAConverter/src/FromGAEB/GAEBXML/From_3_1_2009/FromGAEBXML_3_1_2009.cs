/*
 * Turns a parsed GAEB DA XML 3.1 file into AVA data by filling a Project that the caller supplies.
 * Create first checks the award's exchange phase and throws if the phase is not supported, so a
 * rejected file leaves the project untouched. It then fills the project information and after that
 * the first service specification. The returned Project is the same instance passed to the
 * constructor, changed in place, not a new one.
 */
using Dravitia.AVA.Converter.Utilities;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009
{
    /// <summary>
    /// This class converts GAEB DA XML 3.1 files
    /// </summary>
    internal class FromGAEBXML_3_1_2009
    {
        private readonly Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer.Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// This class converts GAEB DA XML 3.1 files
        /// </summary>
        public FromGAEBXML_3_1_2009(Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB gaebXmlFile, Project project, ConversionFinalizer.Finalizer conversionFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            // Every dependency except the options is required. Missing options fall back to a
            // default GaebImportConverterOptions, so the other methods never see null options.
            _gaebXmlFile = gaebXmlFile ?? throw new System.ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new System.ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new System.ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new System.ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// This function converts the previously defined XML-file to a new AVA-project.
        /// </summary>
        /// <param name="importPlugin">If defined, this plugin can check GAEB values for validity</param>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            if (!GaebxmlExchangePhaseValid())
            {
                throw new System.NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            // The 0 is the service specification index used for project information. It matches
            // the fixed index 0 used in the next step.
            new ProjectInformation.GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();

            // Indexing [0] means the supplied Project must already hold at least one service
            // specification. This converter fills it but does not create it.
            new ServiceSpecification.GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            return _project;
        }

        /// <summary>
        /// Decides whether the file may be imported, based on the award's DP (exchange phase)
        /// value.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            // An award with no serialized DP counts as valid, so files without an exchange phase
            // are accepted.
            if (_gaebXmlFile.ShouldSerializeAward() &&
                !_gaebXmlFile.Award.ShouldSerializeDP())
            {
                return true;
            }

            // Only phases 82, 83, 84, 93, 94 and 31 are accepted. Any other DP returns false,
            // which makes Create throw NotSupportedException.
            switch (_gaebXmlFile.Award.DP)
            {
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._82:
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._83:
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._84:
                // _91 was listed too, a code the schema model does not have and so cannot read.
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._93:
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._94:
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardDP._31:
                    return true;
                default:
                    return false;
            }
        }
    }
}

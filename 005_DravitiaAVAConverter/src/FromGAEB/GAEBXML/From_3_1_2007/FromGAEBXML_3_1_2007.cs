/*
 * Checks that a 2007 GAEB XML file's exchange phase may be imported, then fills the given project
 * in two steps: project information first, then the service specification. Both steps share the
 * same project, HTML reader and options, and they write their results into the project object that
 * Create returns. Create reads ServiceSpecifications[0], so the project must already hold at least
 * one service specification before it is called.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007
{
    internal class FromGAEBXML_3_1_2007
    {
        private readonly tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// File, project, finalizer and HTML reader must be non-null or the constructor throws
        /// ArgumentNullException; a null options argument is replaced by default
        /// GaebImportConverterOptions, so later steps never receive null options.
        /// </summary>
        public FromGAEBXML_3_1_2007(tgGAEB gaebXmlFile, Project project, Finalizer conversionFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// The phase check runs before any data is copied, so a rejected file leaves the project
        /// untouched. The returned object is the same project passed to the constructor, not a
        /// copy.
        /// </summary>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }
            
            var getProjectInformation = new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions);
            getProjectInformation.Get();

            var getServiceSpecification = new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions);
            // The service specification is filled into the project's first specification, index 0,
            // which matches the index given to GetProjectInformation above.
            getServiceSpecification.Set(_project.ServiceSpecifications[0], importPlugin);

            return _project;
        }

        /// <summary>
        /// Returns true when an Award element is present with no DP element, or when DP is one of
        /// the listed codes; each check is a separate early return.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            // All the 2007 Exchange Phases are supported.
            if (_gaebXmlFile.ShouldSerializeAward() && !_gaebXmlFile.Award.ShouldSerializeDP())
            {
                return true;
            }
            // From here on, DP is compared directly with each accepted code, 81 through 86 and
            // then 89.
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item81)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item82)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item83)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item84)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item85)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item86)
            {
                return true;
            }
            if (_gaebXmlFile.Award.DP == tgAwardDP.Item89)
            {
                return true;
            }
            // Only DP values other than 81 to 86 and 89 are rejected.
            return false;
        }
    }
}

/*
 * Builds a Project from a parsed GAEB XML 3.2.3 document. The constructor stores the parsed file,
 * the target project, the finalizer and the HTML reader, and rejects null for each of them. Create
 * first checks the exchange phase. It then fills project information from the Award and from the
 * first Order, fills service-specification data from each into the same specification, and finally
 * copies the Award's BoQID. Create indexes ServiceSpecifications[0] directly, so the project must
 * already hold at least one specification when it is called.
 */
using Dravitia.AVA;
using Dravitia.AVA.Converter;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3
{
    internal class FromGAEBXML_3_2_3
    {
        private readonly tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEBXML_3_2_3(tgGAEB gaebXmlFile, Project project, Finalizer conversionFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // A null options argument is replaced by a fresh default instance, so every reader
            // created below receives a non-null options object.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The check runs before any reader writes to _project, so an unsupported file throws
            // and leaves the project untouched.
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            if (_gaebXmlFile.ShouldSerializeAward())
            {
                new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            }

            // When a file has both an Award and a non-empty Order, both readers run with the Award
            // first, so any field that both write ends up holding the Order's value.
            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetProjectInformationFromOrder(_gaebXmlFile, _project, 0, _importOptions, _gaebHtmlReader).Get();
            }

            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // The first service specification and the optional plugin are passed on; a null
                // plugin is forwarded as null.
                new GetServiceSpecification(
                    _gaebXmlFile,
                    _project,
                    _conversionFinalizer,
                    _gaebHtmlReader,
                    _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetServiceSpecificationFromOrder(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions)
                .Set(_project.ServiceSpecifications[0], importPlugin);
            }

            // Each level is checked before it is read, so a missing AwardInfo, a missing BoQID or
            // a blank one leaves GaebXmlId as it was.
            if (_gaebXmlFile.ShouldSerializeAward()
                 && _gaebXmlFile.Award.ShouldSerializeAwardInfo()
                 && _gaebXmlFile.Award.AwardInfo.ShouldSerializeBoQID()
                 && !string.IsNullOrWhiteSpace(_gaebXmlFile.Award.AwardInfo.BoQID))
            {
                _project.GaebXmlId = _gaebXmlFile.Award.AwardInfo.BoQID;
            }

            return _project;
        }

        /// <summary>
        /// Returns true for an Award without DP, for an Award whose DP is one of the listed codes,
        /// or for any non-empty Order. An Award with an unlisted DP still passes when a non-empty
        /// Order is present; with neither, the result is false.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                if (!_gaebXmlFile.Award.ShouldSerializeDP())
                {
                    return true;
                }

                // The list also named X88, a code the schema model does not have and so cannot
                // read; it is left out.
                switch (_gaebXmlFile.Award.DP)
                {
                    case tgDP.X81:
                    case tgDP.X82:
                    case tgDP.X83:
                    case tgDP.X84:
                    case tgDP.X86:
                    case tgDP.X89:
                    case tgDP.X93:
                    case tgDP.X94:
                    case tgDP.X96:
                    case tgDP.X97:
                    case tgDP.X98:
                    case tgDP.X99:
                        return true;
                }
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                return true;
            }

            return false;
        }
    }
}

/*
 * Drives the import of a GAEB XML 2.1 file into an existing Project. The constructor checks and
 * stores the file, the target project, the finalizer, the HTML reader and the options. Create then
 * rejects files whose exchange phase is not accepted. Next it fills the project information and
 * then the first service specification, all writing into the same Project instance it returns.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using GaebFile = Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1
{
    internal class FromGAEBXML_2_1
    {
        private readonly GaebFile _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// All arguments except the options are required and throw ArgumentNullException when null.
        /// A null options value is replaced by a default GaebImportConverterOptions, so the later
        /// readers always receive options.
        /// </summary>
        public FromGAEBXML_2_1(GaebFile gaebXmlFile, Project project, Finalizer conversionFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// Creates a single Service Specification containing all relevant information of the GAEB XML File
        /// </summary>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The phase check runs before either reader touches the project, so a rejected file
            // leaves the passed Project as it was.
            if (!GaebXmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            // Project information is read first and targets service specification index 0, the
            // same one filled on the next line. The project must therefore already hold at least
            // one service specification before Create is called.
            new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);

            return _project;
        }

        private bool GaebXmlExchangePhaseValid()
        {
            // A file that has an award but carries no exchange phase is accepted without looking
            // at the phase value at all.
            if (_gaebXmlFile.ShouldSerializeItem() && !_gaebXmlFile.Item.ShouldSerializeDP())
            {
                return true;
            }

            // The phases 81 to 86 and 89 are accepted; any other phase is rejected.
            switch (_gaebXmlFile.Item.DP)
            {
                case tgAwardDP.Item81:
                    return true;

                case tgAwardDP.Item82:
                    return true;

                case tgAwardDP.Item83:
                    return true;

                case tgAwardDP.Item84:
                    return true;

                case tgAwardDP.Item85:
                    return true;

                case tgAwardDP.Item86:
                    return true;

                case tgAwardDP.Item89:
                    return true;

                default:
                    return false;
            }
        }
    }
}

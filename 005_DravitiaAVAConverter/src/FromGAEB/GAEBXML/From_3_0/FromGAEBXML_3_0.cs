/*
 * Converts a deserialized GAEB XML 3.0 document into the AVA Project handed to the constructor.
 * Create first rejects the document unless its award's exchange phase is accepted. It then fills
 * the project information and afterwards the service specification at index 0, writing both into
 * that same Project instance. Both steps receive the shared HTML reader and import options held by
 * this class, and the conversion finalizer goes only to the service specification step.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0
{
    /// <summary>
    /// Converts a deserialized 3.0 GAEB file to AVA.
    /// Assumes that the given GAEB file is in valid state!
    /// </summary>
    internal class FromGAEBXML_3_0
    {
        private readonly Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEBXML_3_0(Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB gaebXmlFile,
                               Project project,
                               Finalizer conversionFinalizer,
                               GAEBHtmlReader gaebHtmlReader,
                               GaebImportConverterOptions importOptions = null)
        {
            // Every dependency but the options is mandatory, so a missing one fails here and not
            // halfway through a conversion.
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // Options are optional; a default instance replaces null, so the helper steps never
            // receive null options.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// Returns the same Project instance that was passed in, now filled, not a new object. An
        /// unsupported phase throws before any data is written into the project.
        /// </summary>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            if (!GaebXmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            // Index 0 tells the project information step to use the first service specification,
            // the same one filled on the next line.
            new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            // The import plugin is handed only to this step; the project must already hold a
            // service specification at index 0.
            new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);

            return _project;
        }

        /// <summary>
        /// An award without a phase counts as valid; otherwise only phases 81 to 86 and
        /// 89 are accepted. When no award is present the later lines read Award and may throw.
        /// </summary>
        private bool GaebXmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward() && !_gaebXmlFile.Award.ShouldSerializeDP())
            {
                return true;
            }
            // Each accepted phase returns early. For example, a DP of Item83 returns true here,
            // and any phase not listed falls through to false.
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
            return false;
        }
    }
}

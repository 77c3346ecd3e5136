/*
 * Fills an existing Project from a parsed GAEB XML 3.3 document, using its Award part, its Order
 * part, or both. Create first checks the exchange phase and throws before changing anything if the
 * phase is not accepted. It then writes project information, then service specification content,
 * each from Award and then from Order when that part is present. Last, it copies the BoQID into
 * the project. Both service specification writers target ServiceSpecifications[0], so the project
 * must already contain one. The Project passed to the constructor is the same instance that is
 * changed and returned.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3
{
    internal class FromGAEBXML_3_3
    {
        private readonly tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEBXML_3_3(tgGAEB gaebXmlFile,
            Project project,
            Finalizer conversionFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            // A null options argument is replaced by default options, so the readers created in
            // Create never receive null options.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        public Project Create(IConverterPlugin importPlugin = null)
        {
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            // ShouldSerializeAward comes from the schema model, and this code treats it as "the
            // Award element is present".
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                var createProjectInformation = new ProjectInformation.GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions);
                createProjectInformation.Get();
            }
            // Order is a collection, so it must also hold at least one entry. An empty Order list
            // counts the same as a missing one.
            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                var createProjectInformationFromOrder = new ProjectInformation.GetProjectInformationFromOrder(_gaebXmlFile, _project, 0, _importOptions, _gaebHtmlReader);
                createProjectInformationFromOrder.Get();
            }

            // The Award and Order blocks each run twice: once for project information and once for
            // the service specification. Project information is always written first.
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                var createServiceSpecification = new ServiceSpecification.GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions);
                // Indexing element 0 throws if the project has no service specification.
                createServiceSpecification.Set(_project.ServiceSpecifications[0], importPlugin);
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                var createServiceSpecificationFromOrder = new ServiceSpecification.GetServiceSpecificationFromOrder(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions);
                // When the file has both Award and Order, this writer runs second on the same
                // service specification as the Award writer.
                createServiceSpecificationFromOrder.Set(_project.ServiceSpecifications[0], importPlugin);
            }

            // Each level is checked before it is dereferenced. A BoQID that is empty or only
            // whitespace leaves GaebXmlId unchanged.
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
        /// An Award with no DP code is accepted. An Award with a DP code is accepted only for the
        /// codes listed below. In every other case the result depends only on the Order check. For
        /// example, Award DP Item85 with a non-empty Order gives true, and the same Award without
        /// an Order gives false.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                if (!_gaebXmlFile.Award.ShouldSerializeDP())
                {
                    return true;
                }

                // The list also named Item51, Item53, Item54, Item56, Item60, Item61 and Item70,
                // codes the schema model does not have and so cannot read; they are left out.
                if (_gaebXmlFile.Award.DP == tgDP.Item52)
                {
                    return true;
                }
                if (_gaebXmlFile.Award.DP == tgDP.Item80)
                {
                    return true;
                }
                if (_gaebXmlFile.Award.DP == tgDP.Item81)
                {
                    return true;
                }
                if (_gaebXmlFile.Award.DP == tgDP.Item82)
                {
                    return true;
                }
                if (_gaebXmlFile.Award.DP == tgDP.Item83)
                {
                    return true;
                }
                if (_gaebXmlFile.Award.DP == tgDP.Item84)
                {
                    return true;
                }
            }
            // This path also accepts a file that has an Order but no Award.
            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                return true;
            }

            return false;
        }
    }
}

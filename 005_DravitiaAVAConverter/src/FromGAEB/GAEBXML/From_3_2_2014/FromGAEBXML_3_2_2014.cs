using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014
{
    /// <summary>
    /// GAEB XML 3.2 and 3.3 are actually the same, so we can handle both through the same Schema.
    /// </summary>
    internal class FromGAEBXML_3_2_2014
    {
        private readonly tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEBXML_3_2_2014(tgGAEB gaebXmlFile, Project project, Finalizer conversionFinalizer, GAEBHtmlReader gaebHtmlReader, GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// Builds the project from the award and/or order sections. Project information is read
        /// before the service specification, and the BoQ ID is applied last.
        /// </summary>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The phase is checked first, so an unsupported file throws before the project is
            // changed at all.
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            //Find relevant information for the Project Information
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // Award information goes first. The order block below then replaces the project
                // information entirely, so order data wins when both sections exist.
                new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            }

            if (_gaebXmlFile.ShouldSerializeOrder()
                && _gaebXmlFile.Order.Any())
            {
                new GetProjectInformationFromOrder(
                _gaebXmlFile,
                _project,
                0,
                _importOptions,
                _gaebHtmlReader)
                    .Get();
            }

            //Create the Service Specification
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // Both award and order write into service specification 0, so the project must
                // already contain at least one service specification.
                new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            // Second Gaeb Version for the order entries within the gaeb file
            if (_gaebXmlFile.ShouldSerializeOrder()
                && _gaebXmlFile.Order.Any())
            {
                new GetServiceSpecificationFromOrder(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            //- The Boq ID is rather in Award. But could also be moved to PrjInfo. As long as this is not changed,
            //  it's save to use the following:
            //Set BoQ-ID aka GAEB ID aka Project / Service Specification ID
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
        /// An award without a DP element is accepted. With a DP element, only the listed phases are
        /// accepted, and Item14 is not among them.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                if (!_gaebXmlFile.Award.ShouldSerializeDP())
                {
                    return true;
                }
                switch (_gaebXmlFile.Award.DP)
                {
                    case tgDP.Item2:
                    case tgDP.Item3:
                    case tgDP.Item4:
                    case tgDP.Item5:
                    case tgDP.Item6:
                    case tgDP.Item7:
                    case tgDP.Item8:
                    case tgDP.Item9:
                    case tgDP.Item10:
                    case tgDP.Item12:
                    case tgDP.Item11:
                    case tgDP.Item13:
                    case tgDP.Item15:
                    case tgDP.Item16:
                    case tgDP.Item17:
                    case tgDP.Item18:
                    case tgDP.Item19:
                        return true;
                }
            }
            // A file without an award, or with an award in an unlisted phase, still passes if it
            // has a non-empty order.
            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                //For orders no check is possible, because the exchange phase is set (only?) at the DP element for orders which doesn't exist
                return true;
            }
            return false;
        }
    }
}

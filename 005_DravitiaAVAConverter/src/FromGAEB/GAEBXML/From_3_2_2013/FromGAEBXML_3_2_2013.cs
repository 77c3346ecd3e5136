using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification;

using GaebXmlSchema = Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013
{
    /// <summary>
    /// Entry point for importing a version 3.2 file into an existing project that must already hold
    /// a service specification at index 0.
    /// </summary>
    internal class FromGAEBXML_3_2_2013
    {
        private readonly GaebXmlSchema.tgGAEB _gaebXmlFile;
        private readonly Project _project;
        private readonly Finalizer _conversionFinalizer;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEBXML_3_2_2013(
            GaebXmlSchema.tgGAEB gaebXmlFile, 
            Project project, 
            Finalizer conversionFinalizer,
            GAEBHtmlReader gaebHtmlReader,
            GaebImportConverterOptions importOptions = null)
        {
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _project = project ?? throw new ArgumentNullException(nameof(project));
            _conversionFinalizer = conversionFinalizer ?? throw new ArgumentNullException(nameof(conversionFinalizer));
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// Performs the conversion.
        /// </summary>
        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The phase check runs first so unsupported files fail before the project is changed.
            if (!GaebxmlExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB XML Exchange Phase is not supported for import.");
            }

            // For each type of project one service specification should exist
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // The award reader runs before the order reader because it replaces
                // ProjectInformation wholesale; the order reader then creates it anew too, so with
                // both present the order header data wins.
                new GetProjectInformation(_gaebXmlFile, _project, 0, _gaebHtmlReader, _importOptions).Get();
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetProjectInformationFromOrder(_gaebXmlFile, _project, 0, _importOptions, _gaebHtmlReader).Get();
            }

            // The IDs for LVs are equal in BoQInfo in Award and Order
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                // The service specification steps follow the same award-then-order order and both
                // write into specification 0.
                new GetServiceSpecification(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            if (_gaebXmlFile.ShouldSerializeOrder() && _gaebXmlFile.Order.Any())
            {
                new GetServiceSpecificationFromOrder(_gaebXmlFile, _project, _conversionFinalizer, _gaebHtmlReader, _importOptions).Set(_project.ServiceSpecifications[0], importPlugin);
            }

            // Invariably always written in Award
            if (_gaebXmlFile.ShouldSerializeAward() &&
                _gaebXmlFile.Award.ShouldSerializeAwardInfo() &&
                _gaebXmlFile.Award.AwardInfo.ShouldSerializeBoQID() &&
                !string.IsNullOrWhiteSpace(_gaebXmlFile.Award.AwardInfo.BoQID)
                )
            {
                // The file ID is taken only from the award info, and only when it is non-blank.
                _project.GaebXmlId = _gaebXmlFile.Award.AwardInfo.BoQID;
            }

            return _project;
        }

        /// <summary>
        /// Accepts an award with no DP element or with one of the listed DP values, or any file
        /// with a non-empty order list; everything else is rejected.
        /// </summary>
        private bool GaebxmlExchangePhaseValid()
        {
            if (_gaebXmlFile.ShouldSerializeAward())
            {
                if (!_gaebXmlFile.Award.ShouldSerializeDP())
                {
                    // This is allowed since it can happen that older exchange phases contain no "DP" element, but have the gaeb version 3.2
                    // in an older exchange format, a default the conversions then fills with 81, which is attribute default in the new xsd
                    return true;
                }

                // The trailing comments give the phase codes; enum member numbers do not match
                // them, e.g. Item2 stands for 0082. The codes 0091, 0111, 0124 and 0126 to 0130
                // have no member in the schema model and cannot be read, so they are not listed.
                if (_gaebXmlFile.Award.DP == global::Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgDP.Item2) // 0082
                {
                    return true;
                }

                if (_gaebXmlFile.Award.DP == global::Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgDP.Item3) // 0083
                {
                    return true;
                }

                if (_gaebXmlFile.Award.DP == global::Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgDP.Item4) // 0084
                {
                    return true;
                }

                if (_gaebXmlFile.Award.DP == global::Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgDP.Item5) // 0085
                {
                    return true;
                }

                if (_gaebXmlFile.Award.DP == global::Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgDP.Item7) // 0087
                {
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

/*
 * Turns a parsed GAEB XML file into a Project that holds exactly one ServiceSpecification. Create
 * first uplifts the file, then builds an empty project and, if the options ask for it, an extra
 * catalogue. GetProject picks a version-specific converter by the file's runtime type, and that
 * converter shares the project and the Finalizer. After a successful conversion, Create applies
 * item-number corrections, the origin detail and the invalid bidder comments. A file type that no
 * case matches ends in a NotSupportedException.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014;
using Dravitia.GAEB.GAEBXML;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML;
using System;
using System.Linq;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    /// <summary>
    /// Converter for imports from GAEB XML
    /// </summary>
    internal class FromGAEBXML
    {
        /// <summary>
        /// Not readonly because UpliftIfNecessary replaces it, and every later step reads the
        /// replaced value rather than the constructor argument.
        /// </summary>
        private GAEB_File_XML _gaebXmlFile;
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Initializes a new instance from the provided GAEB XML record.
        /// </summary>
        internal FromGAEBXML(GAEB_File_XML gaebXmlFile, GaebImportConverterOptions importOptions)
        {
            // Both arguments are required, so a null fails here at construction instead of partway
            // through Create.
            _gaebXmlFile = gaebXmlFile ?? throw new ArgumentNullException(nameof(gaebXmlFile));
            _importOptions = importOptions ?? throw new ArgumentNullException(nameof(importOptions));
        }

        /// <summary>
        /// Converts the GAEB XML input to a Dravitia.AVA Project while keeping most tree information in tact
        /// </summary>
        internal Project Create(IConverterPlugin importPlugin = null)
        {
            // Must run before anything reads _gaebXmlFile, so the type switch in GetProject and
            // the checks below see the uplifted file.
            UpliftIfNecessary();

            Project projectToReturn = new Project();
            // The plugin is optional, and the null-conditional call skips it. When present, it
            // sees the project before any ServiceSpecification is added.
            importPlugin?.HandleConversionStart(projectToReturn, _gaebXmlFile);
            // Exactly one ServiceSpecification is added. The Single() calls and the Finalizer's
            // index 0 below all depend on it being the only one.
            projectToReturn.ServiceSpecifications.Add(new ServiceSpecification());
            if (_importOptions.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                // Create a catalogue for a-posteriori information
                projectToReturn.ServiceSpecifications.Single().ProjectCatalogues.Add(new Catalogue
                {
                    CatalogueType = CatalogueType.Unknown,
                    Name = "Dravitia.AVA.Zuschlagspositionsdaten",
                });
            }

            // The finalizer is bound to this project and its one specification. It is handed to
            // the version converter, and GetProject calls Finish on it after conversion.
            Finalizer conversionFinalizer = new Finalizer(projectToReturn, projectToReturn.ServiceSpecifications[0]);
            var project = GetProject(projectToReturn, conversionFinalizer, importPlugin);
            // A null project means GetProject matched no schema type, so control falls through to
            // the exceptions below.
            if (project != null)
            {
                ItemNumberSchemaCorrectionsHandler.MakeItemNumberRelatedCorrectionsIfRequired(project, conversionFinalizer, _gaebXmlFile, _importOptions.SupportSkippedTiersInItemNumber);

                // The origin detail is the file's DetailedVersion. In the commerce exchange phase,
                // "_Commerce" is appended, so a version string X becomes X_Commerce.
                project.ServiceSpecifications.Single().OriginDetail = _gaebXmlFile.DetailedVersion;

                if (_gaebXmlFile.IsCommerceExchangePhase)
                {
                    project.ServiceSpecifications.Single().OriginDetail += "_Commerce";
                }

                InvalidBidderCommentImportHelper.ImportInvalidBidderCommentsFromGaebXML(project, _gaebXmlFile);

                return project;
            }

            // Reached only when no converter matched. V2.0 files get a specific message, and every
            // other unmatched type gets the generic one.
            if (_gaebXmlFile is Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB)
            {
                throw new NotSupportedException("GAEB XML Schema Version 2.0 is not supported.");
            }

            // If it's none of that, we can't do anything else right now
            throw new NotSupportedException("The GAEB XML Schema Version is not supported.");
        }

        private Project GetProject(Project projectToReturn, Finalizer conversionFinalizer, IConverterPlugin importPlugin)
        {
            // Falls back to default GaebHtmlReaderOptions when the options give none. The one
            // reader instance is passed to whichever converter runs.
            var gaebHtmlReader = new GAEBHtmlReader(_importOptions?.GaebHtmlReaderOptions ?? new GaebHtmlReaderOptions());
            bool exceptionWasRaised = false;
            // Cases are tested in order against the runtime type. The result of each converter's
            // Create is discarded; the method returns projectToReturn after Finish.
            switch (_gaebXmlFile)
            {
                case Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB gaeb_2_1:
                    new FromGAEBXML_2_1(gaeb_2_1, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007.tgGAEB gaeb_3_1_2007Project:
                    new FromGAEBXML_3_1_2007(gaeb_3_1_2007Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB gaeb_3_1_2009Project:
                    new FromGAEBXML_3_1_2009(gaeb_3_1_2009Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB gaeb_3_0Project:
                    new FromGAEBXML_3_0(gaeb_3_0Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgGAEB gaeb_3_2_Y2013Project:
                    new FromGAEBXML_3_2_2013(gaeb_3_2_Y2013Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB gaeb_3_2_3Project:
                    new FromGAEBXML_3_2_3(gaeb_3_2_3Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014.tgGAEB gaeb_3_2_Y2014Project:
                    new FromGAEBXML_3_2_2014(gaeb_3_2_Y2014Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgGAEB gaeb_3_3_2019Project:
                    new FromGAEBXML_3_3_2019(gaeb_3_3_2019Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                case Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgGAEB gaeb_3_3_Project:
                    new FromGAEBXML_3_3(gaeb_3_3_Project, projectToReturn, conversionFinalizer, gaebHtmlReader, _importOptions)
                        .Create(importPlugin);
                    break;
                default:
                    // Set only when no case matches. The method then returns null without calling
                    // Finish, and Create turns that null into a NotSupportedException.
                    exceptionWasRaised = true;
                    break;
            }

            if (exceptionWasRaised)
            {
                return null;
            }

            // Runs only after a version converter has completed, so finalization never sees an
            // unconverted project.
            conversionFinalizer.Finish();

            return projectToReturn;
        }

        private void UpliftIfNecessary()
        {
            // Stores whatever UpliftGAEBXML returns, and every later read of the file uses this
            // stored value.
            _gaebXmlFile = new UpliftGAEBXML(_gaebXmlFile).UpliftIfNecessary();
        }
    }
}

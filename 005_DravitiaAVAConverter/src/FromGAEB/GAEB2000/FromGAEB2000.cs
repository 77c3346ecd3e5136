/*
 * Converts a parsed GAEB 2000 file into a Project with a single service specification, and rejects
 * files whose exchange phase is in an unsupported set. Create checks the phase, notifies the
 * optional plugin, reads project information, replaces the placeholder service specification with
 * the one read from the file, appends closing texts and then calls the finalizer. Files in the
 * commerce exchange phase also get a derived item number schema when none exists, and are tagged
 * with a commerce origin.
 */
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ProjectInformation;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEB2000;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000
{
    internal class FromGAEB2000
    {
        private readonly GAEB_File_2000 _gaeb2000;
        private readonly GaebImportConverterOptions _importOptions;

        public FromGAEB2000(GAEB_File_2000 gaeb2000, GaebImportConverterOptions importOptions = null)
        {
            // A null file is rejected here. Null options fall back to defaults, so later code can
            // read _importOptions without a null check.
            _gaeb2000 = gaeb2000 ?? throw new ArgumentNullException(nameof(gaeb2000));
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        public Project Create(IConverterPlugin importPlugin = null)
        {
            // The check runs before any Project exists, so an unsupported file throws before the
            // plugin is notified.
            if (!Gaeb2000ExchangePhaseValid())
            {
                throw new NotSupportedException("The GAEB 2000 Exchange Phase is not supported for import.");
            }
            var project = new Project();
            importPlugin?.HandleConversionStart(project, _gaeb2000);

            // Normally there's only one service specification in a GAEB 2000 XML
            project.ServiceSpecifications.Add(new Contents.ServiceSpecification());

            if (_importOptions.ReadOriginalComplementingPositionDataIntoCatalogues)
            {
                project.ServiceSpecifications[0].ProjectCatalogues.Add(new Contents.Catalogue { CatalogueType = Contents.CatalogueType.Unknown, Name = "Dravitia.AVA.Zuschlagspositionsdaten" });
            }

            // The finalizer is bound to the placeholder service specification created above,
            // before the read result replaces it at index 0.
            var conversionFinalizer = new Finalizer(project, project.ServiceSpecifications[0]);
            // Project-level data is read against the project passed in, before the service
            // specification is read.
            new GetProjectInformation(_gaeb2000, project, 0, _importOptions).Get();

            // The service specification returned by the reader replaces the placeholder in slot 0.
            // Later steps work on this replacement.
            project.ServiceSpecifications[0] = new GetServiceSpecification(_gaeb2000, conversionFinalizer, _importOptions, _importOptions?.ImageConverter).Read(importPlugin);

            // Closing texts are appended after everything the service specification reader added,
            // and before Finish is called.
            ReadClosingTexts(project);
            conversionFinalizer.Finish();

            // Only commerce-phase files get a schema constructed and an OriginDetail set.
            if (_gaeb2000.IsCommerceExchangePhase)
            {
                ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(project, new ItemNumberSchemaConstructorOptions
                {
                    AllowUpperCaseLettering = _importOptions.AllowUpperCaseItemNumbers,
                    SkipNonExistingLevelsInPositionItemNumbers = _importOptions.SupportSkippedTiersInItemNumber
                });

                project.ServiceSpecifications[0].OriginDetail = "Commerce";
            }

            return project;
        }

        /// <summary>
        /// Deserializes each ZusText of the file and appends it to the end of the first service
        /// specification, flagged as a closing text. Entries the deserializer returns as null are
        /// skipped. A missing GAEB or ZusText node adds nothing.
        /// </summary>
        private void ReadClosingTexts(Project project)
        {
            if (_gaeb2000.GAEB?.ZusText != null)
            {
                foreach (var zusText in _gaeb2000.GAEB.ZusText)
                {
                    var zusTextAva = ZusTextDeserializer.DeserializeZusText(zusText, _importOptions?.ImageConverter);
                    if (zusTextAva != null)
                    {
                        zusTextAva.IsClosingText = true;
                        project.ServiceSpecifications[0].Elements.Add(zusTextAva);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only for the six DP values listed. A missing DP element or value, and any
        /// other value, counts as supported.
        /// </summary>
        private bool Gaeb2000ExchangePhaseValid()
        {
            if (_gaeb2000.GAEB?.Vergabe?.DP?.Value.HasValue == true)
            {
                switch (_gaeb2000.GAEB.Vergabe.DP.Value.Value)
                {
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item00:
                        return false;
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item01:
                        return false;
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item02:
                        return false;
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item03:
                        return false;
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item04:
                        return false;
                    case GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.Item13:
                        return false;
                }
            }
            return true;
        }
    }
}

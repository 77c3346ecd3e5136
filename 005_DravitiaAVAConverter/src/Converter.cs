using System;
using Dravitia.AVA.Converter.FromGAEB;
using Dravitia.AVA.Converter.ToGAEB;
using Dravitia.AVA.Converter.ToGAEB.GAEB90;
using Dravitia.AVA.Converter.ToGAEB.GAEB2000;
using Dravitia.AVA.Converter.ToGAEB.GAEB2000Commerce;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce;
using Dravitia.GAEB;
using Dravitia.AVA;
using Dravitia.TextConverter;

namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// This class is the API entry point for converting GAEB to AVA and vice versa
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Converts a GAEB file to the AVA datamodel
        /// </summary>
        /// <param name="gaebFile">The gaeb file to convert</param>
        /// <param name="importPlugin">An optional plugin to interact with the import conversion</param>
        /// <param name="supportSkippedTiersInItemNumbers">This optional setting turns on automatic restructuring of item number tiers, allowing tier-skipping in the item numbers</param>
        /// <param name="imageConverter">An optional image converter that can be used for GAEB2000 imports that contain RTF Long Texts with embedded images and no binary image yet</param>
        public static Project ConvertFromGaeb(
            GAEB_File gaebFile,
            IConverterPlugin importPlugin = null,
            bool supportSkippedTiersInItemNumbers = true,
            IRtfImageConverter imageConverter = null)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            // The legacy parameters are wrapped into an options object. Options not covered here
            // keep the defaults of GaebImportConverterOptions.
            return ConvertFromGaeb(gaebFile, new GaebImportConverterOptions
            {
                ConverterPlugin = importPlugin,
                ImageConverter = imageConverter,
                SupportSkippedTiersInItemNumber = supportSkippedTiersInItemNumbers
            });
        }

        /// <summary>
        /// Converts a GAEB file to the AVA datamodel
        /// </summary>
        /// <param name="gaebFile">The gaeb file to convert</param>
        /// <param name="importOptions">A GaebImportConverterOptions class with specific import options</param>
        public static Project ConvertFromGaeb(GAEB_File gaebFile, GaebImportConverterOptions importOptions)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            return new FromGAEB.FromGAEB(gaebFile, importOptions).ProjectFromGaeb();
        }

        /// <summary>
        /// Converts a Project to the GAEB datamodel
        /// </summary>
        /// <param name="projectToConvert">The project to convert</param>
        /// <param name="exportPlugin">An optional plugin to handle specific conversions and issues during the export process</param>
        /// <param name="serviceSpecificationIndex">The index of the service specification to be exported; if this is 0 the first service specification is used. This value may not be larger than the number of service specifications contained in the project.</param>
        /// <param name="destinationType">The converter's target GAEB Type</param>
        /// <param name="brandingUrl">Your branding url, if you have one</param>
        /// <param name="customGaebProgName">Allows you to customize the generated "generated_by" section inside the GAEB file</param>
        /// <param name="imageConverter">An optional image converter that can be used for GAEBXML exports that contain RTF Long Texts with embedded images and no binary images</param>
        public static GAEB_File ConvertToGaeb(
            Project projectToConvert,
            IConverterPlugin exportPlugin = null,
            int serviceSpecificationIndex = 0,
            DestinationGAEBType destinationType = DestinationGAEBType.GAEBXML_V3_3,
            string brandingUrl = "www.vendor.example",
            string customGaebProgName = null,
            IRtfImageConverter imageConverter = null)
        {
            // Without options or a phase, the export runs with the defaults of a new
            // GAEBExportOptions.
            return InternalConvertToGaeb(
                projectToConvert,
                exportPlugin,
                serviceSpecificationIndex,
                destinationType,
                brandingUrl,
                GAEBTargetExchangePhase.None,
                null,
                customGaebProgName,
                imageConverter);
        }

        /// <summary>
        /// Converts a Project to the GAEB datamodel
        /// </summary>
        /// <param name="projectToConvert">The project to convert</param>
        /// <param name="customGaebExportOptions">A options class that allows you to configure details of the export</param>
        /// <param name="exportPlugin">An optional plugin to handle specific conversions and issues during the export process</param>
        /// <param name="serviceSpecificationIndex">The index of the service specification to be exported; if this is 0 the first service specification is used. This value may not be larger than the number of service specifications contained in the project.</param>
        /// <param name="destinationType">The converter's target GAEB Type</param>
        /// <param name="brandingUrl">Your branding url, if you have one</param>
        /// <param name="customGaebProgName">Allows you to customize the generated "generated_by" section inside the GAEB file</param>
        /// <param name="imageConverter">An optional image converter that can be used for GAEBXML exports that contain RTF Long Texts with embedded images and no binary images</param>
        public static GAEB_File ConvertToGaeb(
            Project projectToConvert,
            GAEBExportOptions customGaebExportOptions,
            IConverterPlugin exportPlugin = null,
            int serviceSpecificationIndex = 0,
            DestinationGAEBType destinationType = DestinationGAEBType.GAEBXML_V3_3,
            string brandingUrl = "www.vendor.example",
            string customGaebProgName = null,
            IRtfImageConverter imageConverter = null)
        {
            return InternalConvertToGaeb(
                projectToConvert,
                exportPlugin,
                serviceSpecificationIndex,
                destinationType,
                brandingUrl,
                GAEBTargetExchangePhase.None,
                customGaebExportOptions,
                customGaebProgName,
                imageConverter);
        }

        /// <summary>
        /// Builds a GAEB File from a given Project
        /// </summary>
        /// <param name="projectToConvert">The project to be converted to the GAEB format</param>
        /// <param name="targetExchangePhase">The target exchange phase of the export in terms of the GAEB standard</param>
        /// <param name="exportPlugin">An optional plugin that allows interactions and monitoring during the export process</param>
        /// <param name="serviceSpecificationIndex">The index of the service specification to be exported; if this is 0 the first service specification is used. This value may not be larger than the number of service specifications contained in the project.</param>
        /// <param name="destinationType">The converter's target GAEB Type</param>
        /// <param name="brandingUrl">Your branding url, if you have one</param>
        /// <param name="customGaebProgName">Allows you to customize the generated "generated_by" section inside the GAEB file</param>
        /// <param name="imageConverter">An optional image converter that can be used for GAEBXML exports that contain RTF Long Texts with embedded images and no binary images</param>
        public static GAEB_File ConvertToGaeb(
            Project projectToConvert,
            GAEBTargetExchangePhase targetExchangePhase,
            IConverterPlugin exportPlugin = null,
            int serviceSpecificationIndex = 0,
            DestinationGAEBType destinationType = DestinationGAEBType.GAEBXML_V3_3,
            string brandingUrl = "www.vendor.example",
            string customGaebProgName = null,
            IRtfImageConverter imageConverter = null)
        {
            return InternalConvertToGaeb(
                projectToConvert,
                exportPlugin,
                serviceSpecificationIndex,
                destinationType,
                brandingUrl,
                targetExchangePhase,
                null,
                customGaebProgName,
                imageConverter);
        }

        /// <summary>
        /// Shared body of the public export overloads. It validates arguments, works on a deep copy
        /// that holds only the chosen service specification, settles the export options, may
        /// rebuild the item number schema, and then dispatches on the target format.
        /// </summary>
        private static GAEB_File InternalConvertToGaeb(
            Project projectToConvert,
            IConverterPlugin exportPlugin,
            int serviceSpecificationIndex = 0,
            DestinationGAEBType destinationType = DestinationGAEBType.GAEBXML_V3_3,
            string brandingUrl = "www.vendor.example",
            GAEBTargetExchangePhase targetExchangePhase = GAEBTargetExchangePhase.None,
            GAEBExportOptions customGaebExportOptions = null,
            string customGaebProgName = null,
            IRtfImageConverter imageConverter = null)
        {
            if (projectToConvert == null)
            {
                throw new ArgumentNullException(nameof(projectToConvert));
            }

            // Only the upper bound is checked here. For example, with 2 specifications, index 2
            // throws, while index 1 selects the second.
            if (serviceSpecificationIndex >= projectToConvert.ServiceSpecifications.Count)
            {
                throw new IndexOutOfRangeException($"{nameof(serviceSpecificationIndex)} must be in a valid range");
            }

            // An exchange phase creates its own preset options, so supplying both would leave it
            // unclear which set wins.
            if (customGaebExportOptions != null && targetExchangePhase != GAEBTargetExchangePhase.None)
            {
                throw new ArgumentException("Either use customGaebExportOptions or targetExchangePhase; not both.");
            }

            // This catches integer values cast to the enum that name no defined phase.
            if (!Enum.IsDefined(typeof(GAEBTargetExchangePhase), targetExchangePhase))
            {
                throw new ArgumentException($"{nameof(targetExchangePhase)} is not a valid enum for type {typeof(GAEBTargetExchangePhase)}", nameof(targetExchangePhase));
            }

            // The export mutates the project (it trims the service specifications, overwrites the
            // date and rebuilds the schema), so all work happens on a copy and the caller's
            // project is left as it was.
            var projectCopy = projectToConvert.Copy(true);

            // The specification is taken from the copy before the list is cleared; only the shown
            // index check guards this index, and nothing shown rejects a negative value.
            var serviceSpecification = projectCopy.ServiceSpecifications[serviceSpecificationIndex];

            // The copy is reduced to exactly one service specification, so every later step, and
            // each writer, can address it as ServiceSpecifications[0].
            projectCopy.ServiceSpecifications.Clear();
            projectCopy.ServiceSpecifications.Add(serviceSpecification);

            // Explicit options take precedence over the exchange phase. The earlier check makes
            // sure that at most one of the two is given, and with neither the plain defaults
            // apply.
            var exportOptions = customGaebExportOptions
                                ?? (targetExchangePhase == GAEBTargetExchangePhase.None
                                   ? new GAEBExportOptions()
                                   : new GAEBExportOptions(targetExchangePhase));

            // The copied creation date is set back from the caller's own specification so that the
            // original date is kept. When the option is true, this step is skipped and the date is
            // left to the writer.
            if (!exportOptions.SetServiceSpecificationDateToNowOnExport)
            {
                serviceSpecification.CreationDate = projectToConvert.ServiceSpecifications[serviceSpecificationIndex].CreationDate;
            }

            if (exportOptions.RebuildItemNumberSchemaForExportIfInvalid)
            {
                // With a null schema, the rebuild runs only if the options treat null as invalid.
                // Otherwise a schema that some converters keep on purpose is left untouched.
                if (exportOptions.ConsiderNullItemNumberSchemaAsInvalidForRebuildOperation
                    || serviceSpecification.ProjectItemNumberSchema != null)
                {
                    if (projectCopy.ServiceSpecifications[0].ShouldRebuildItemNumberSchema())
                    {
                        // The plugin hooks surround the rebuild so that a plugin can inspect or
                        // change the copy before and after the numbering is changed.
                        exportPlugin?.HandleRebuildItemNumberSchemaStart(projectCopy);
                        projectCopy.ServiceSpecifications[0].RebuildItemNumberSchema();
                        // A rebuilt schema is copied up to the project level only when the project
                        // has none, so a project schema that already exists is never replaced.
                        if (projectCopy.ProjectInformation.ItemNumberSchema == null && projectCopy.ServiceSpecifications[0].ProjectItemNumberSchema != null)
                        {
                            projectCopy.ProjectInformation.ItemNumberSchema = projectCopy.ServiceSpecifications[0].ProjectItemNumberSchema;
                        }
                        exportPlugin?.HandleRebuildItemNumberSchemaEnd(projectCopy);
                    }
                }
            }

            switch (destinationType)
            {
                case DestinationGAEBType.GAEB90:
                    // GAEB90 does not use the branding, program name or image converter.
                    return new ToGAEB90(projectCopy, exportPlugin, exportOptions).Result;
                case DestinationGAEBType.GAEB2000:
                    // Only the GAEB2000 writer gets the image converter; the other formats ignore
                    // it even when one is passed.
                    return new ToGAEB2000(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName, imageConverter).Result;
                case DestinationGAEBType.GAEB2000Commerce:
                    return new ToGAEB2000Commerce(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName).Result;
                case DestinationGAEBType.GAEBXML_V3_1:
                    return ToGAEBXML3_1.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_2:
                    return ToGAEBXML3_2.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_2_Commerce:
                    return ToGAEBXML3_2_Commerce.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_3_2019:
                    return ToGAEBXML3_3_2019.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_3_2019_Commerce:
                    return ToGAEBXML3_3_2019_Commerce.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_3:
                    return ToGAEBXML3_3.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                case DestinationGAEBType.GAEBXML_V3_3_Commerce:
                    return ToGAEBXML3_3_Commerce.Get(projectCopy, brandingUrl, exportPlugin, exportOptions, customGaebProgName);
                default:
                    throw new NotSupportedException("This DestinationType is not supported.");
            }
        }

        /// <summary>
        /// Returns the branding string that Converter uses to identify itself in GAEB files
        /// </summary>
        /// <param name="brandingUrl">The branding url to customize the string</param>
        public static string GetBrandingProgName(string brandingUrl)
        {
            var converterVersion = FileVersionProvider.FileVersion;
            // The year comes from the local clock when the call is made, so the same input can
            // give a different string in a different year.
            return string.Format(Resource.GAEBConverterProgName, brandingUrl, converterVersion, DateTime.Now.Year);
        }
    }
}

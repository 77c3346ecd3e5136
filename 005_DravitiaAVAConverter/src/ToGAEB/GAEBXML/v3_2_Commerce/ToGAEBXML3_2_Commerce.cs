using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    /// <summary>
    /// This can be used to convert Projects to the GAEB-XML format for offers or orders
    /// </summary>
    internal static class ToGAEBXML3_2_Commerce
    {
        /// <summary>
        /// This will convert the project to a GAEB-XML result, which can then be used for further serializing and usage outside this library
        /// </summary>
        public static tgGAEB Get(
            Project project,
            string brandingUrl,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null,
            string customGaebProgName = null)
        {
            // First off some checks
            if (project == null)
            {
                // A null project is rejected up front; every later step reads from it without
                // further checks.
                throw new ArgumentNullException(nameof(project));
            }

            // This version of the converter only supports projects with exactly one ServiceSpecification
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("project has different than 1 ServiceSpecifications");
            }

            // Every helper below assumes non-null options, so missing options fall back to the
            // defaults.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            // Project is ok and contains the assumed amnount of ServiceSpecifications.
            // Getting the ServiceSpecification from the ava project, which holds all further contents
            var serviceSpecification = project.ServiceSpecifications[0];
            var returnObject = new tgGAEB();
            // The plugin sees the result object before any content is filled in, so it can prepare
            // it; its later end hook runs after everything has been added.
            exportPlugin?.HandleConversionStart(project, returnObject);
            // The order is built from the whole project rather than the single service
            // specification, so the helper repeats its own project checks.
            returnObject.Order = new List<tgOrder> { GetOrder.Get(project, exportPlugin, gaebExportOptions) };
            // The certification mark is left out unless the V3.2 options ask for it, including
            // when those options are null.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);
            var prjInfoObjectResult = GetPrjInfo.Get(serviceSpecification.ProjectInformation, gaebExportOptions);
            // Project info is attached only when the helper returns something, so a null result
            // leaves PrjInfo unset instead of assigning null.
            if (prjInfoObjectResult != null)
            {
                returnObject.PrjInfo = prjInfoObjectResult;
            }

            // Closing texts are appended last, after the order and project info, and before the
            // plugin's end hook.
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            exportPlugin?.HandleConversionEnd(project, returnObject);
            return returnObject;
        }

        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            // Closing texts count as description, so they are skipped entirely when descriptions
            // are excluded.
            if (!gaebExportOptions.IncludeDescription)
            {
                return;
            }

            // Gather closing texts
            foreach (var element in project.ServiceSpecifications[0].Elements.OfType<global::Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText>().Where(nt => nt.IsClosingText))
            {
                var result = element.GetAddText();
                if (result != null)
                {
                    // The list is created only when the first closing text arrives, so a project
                    // without closing texts leaves AddText null instead of empty.
                    if (returnObject.AddText == null)
                    {
                        returnObject.AddText = new List<tgAddText>();
                    }
                    returnObject.AddText.Add(result);
                }
            }
        }
    }
}

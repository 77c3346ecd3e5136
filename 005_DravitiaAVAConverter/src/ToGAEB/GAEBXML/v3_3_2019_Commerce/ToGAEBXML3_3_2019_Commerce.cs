/*
 * Produces the root GAEB document for the commerce (order) variant of GAEB XML 3.3. The project
 * must hold exactly one service specification. The order element is built through GetOrder,
 * followed by the GAEB info header, the project info carrying the project GUID, and closing texts.
 * An optional plugin is notified before anything is filled in and after everything is done, with
 * the same root object. A null options argument is replaced by defaults before the builders run.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class ToGAEBXML3_3_2019_Commerce
    {
        public static tgGAEB Get(
            Project project,
            string brandingUrl,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null,
            string customGaebProgName = null)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(project)} has different than 1 {nameof(project.ServiceSpecifications)}");
            }

            gaebExportOptions = gaebExportOptions ?? new GAEBExportOptions();

            var servSpec = project.ServiceSpecifications[0];

            var returnObject = new tgGAEB();

            // The start hook receives the still empty root, and the end hook the finished one.
            // This lets a plugin prepare for or post-process the whole document.
            exportPlugin?.HandleConversionStart(project, returnObject);

            returnObject.Order = new List<tgOrder>() { GetOrder.Get(project, exportPlugin, gaebExportOptions) };

            // The certification mark flag defaults to false when it is not available.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);

            var prjInfo = GetPrjInfo.Get(servSpec.ProjectInformation, gaebExportOptions);

            // PrjInfo is always present. When its builder returns null, an object holding only the
            // project GUID is created instead.
            if (prjInfo != null)
            {
                returnObject.PrjInfo = prjInfo;
                returnObject.PrjInfo.GUID = project.Id.ToString();
            }
            else
            {
                returnObject.PrjInfo = new tgPrjInfo { GUID = project.Id.ToString() };
            }
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            exportPlugin?.HandleConversionEnd(project, returnObject);

            return returnObject;
        }

        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            // With descriptions disabled, no additional texts are written.
            if (!gaebExportOptions.IncludeDescription)
            {
                return;
            }

            // Only top-level NoteText elements flagged as closing text are considered. Notes
            // nested deeper in the tree are not visited.
            foreach (var node in project.ServiceSpecifications[0].Elements.OfType<NoteText>().Where(nt => nt.IsClosingText))
            {
                var addText = GetDescription.GetAddText(node);
                if (addText != null)
                {
                    // The AddText list is created lazily, so it stays null when no text converts.
                    if (returnObject.AddText == null)
                    {
                        returnObject.AddText = new List<tgAddText>();
                    }

                    returnObject.AddText.Add(addText);
                }
            }
        }
    }
}

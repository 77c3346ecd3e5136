/*
 * Assembles the GAEB 3.3 root document for a project that has exactly one service specification.
 * After defaulting the options, it fills in order the award, the GAEB info and the project info,
 * then adds opening and closing note texts. The optional plugin is called before anything is
 * filled and again once everything is filled. A null project throws ArgumentNullException, and any
 * other count of service specifications throws ArgumentException.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class ToGAEBXML3_3
    {
        public static tgGAEB Get(Project project, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException("project has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            // The count check above guarantees that index 0 exists and is the only specification.
            var serviceSpecification = project.ServiceSpecifications[0];
            // Basic structure
            var returnObject = new tgGAEB();
            exportPlugin?.HandleConversionStart(project, returnObject);
            returnObject.Award = GetAward.Get(project, exportPlugin, gaebExportOptions);
            // The certification mark flag falls back to false when the v3.2 options object is
            // null.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);
            var projectParameters = GetPrjInfo.Get(serviceSpecification.ProjectInformation, project.Id, gaebExportOptions);
            // PrjInfo stays unset when GetPrjInfo returns null because no field would be written.
            if (projectParameters != null)
            {
                returnObject.PrjInfo = projectParameters;
            }

            // Converted content from here
            // Add opening and closing texts
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            // The end hook sees the finished document, including the opening and closing texts
            // added just before.
            exportPlugin?.HandleConversionEnd(project, returnObject);

            // Return
            return returnObject;
        }

        /// <summary>
        /// Copies opening texts into the award's additional texts and closing texts into the
        /// document's root additional texts, but only when descriptions are included. Because it
        /// runs after GetAward, opening texts are appended to any AddText the award already holds.
        /// Only the specification's Elements collection is scanned, in its stored order, not
        /// RecursiveElements.
        /// </summary>
        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            if (!gaebExportOptions.IncludeDescription)
            {
                return;
            }

            var openingTexts = project
                .ServiceSpecifications[0]
                .Elements
                .OfType<NoteText>()
                .Where(nt => nt.IsOpeningText);
            foreach (var openingText in openingTexts)
            {
                var addText = GetDescription.GetAddText(openingText);
                // Note texts for which GetAddText returns null are skipped.
                if (addText != null)
                {
                    // The award is created on demand in case GetAward returned null.
                    if (returnObject.Award == null)
                    {
                        returnObject.Award = new tgAward();
                    }

                    if (returnObject.Award.AddText == null)
                    {
                        returnObject.Award.AddText = new System.Collections.Generic.List<tgAddText>();
                    }

                    returnObject.Award.AddText.Add(addText);
                }
            }

            // A note text flagged as both opening and closing is added in both places.
            var closingTexts = project
                .ServiceSpecifications[0]
                .Elements
                .OfType<NoteText>()
                .Where(nt => nt.IsClosingText);
            foreach (var closingText in closingTexts)
            {
                var addText = GetDescription.GetAddText(closingText);
                if (addText != null)
                {
                    if (returnObject.AddText == null)
                    {
                        returnObject.AddText = new System.Collections.Generic.List<tgAddText>();
                    }

                    returnObject.AddText.Add(addText);
                }
            }
        }
    }
}

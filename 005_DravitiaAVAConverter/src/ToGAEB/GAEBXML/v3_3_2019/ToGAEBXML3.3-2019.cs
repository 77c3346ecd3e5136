/*
 * Assembles the root GAEB XML 3.3 (2019) document for a project with exactly one service
 * specification. It adds the award part from GetAward, the GAEB info with branding and program
 * name, the project info, and the opening and closing note texts. An optional plugin is told when
 * conversion starts and ends, and the end hook sees the finished object.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class ToGAEBXML3_3_2019
    {
        public static tgGAEB Get(Project project, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // Zero or several service specifications are rejected, because every later step reads
            // only the first specification.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(project)} has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpecification = project.ServiceSpecifications.First();

            var returnObject = new tgGAEB();
            exportPlugin?.HandleConversionStart(project, returnObject);
            returnObject.Award = GetAward.Get(project, exportPlugin, gaebExportOptions);
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, isCertified: gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName: customGaebProgName);

            // GetPrjInfo returns null when no project field would be written. A bare PrjInfo is
            // then created, so the project GUID is always exported.
            var projectInfo = GetPrjInfo.Get(serviceSpecification.ProjectInformation, gaebExportOptions);
            if (projectInfo != null)
            {
                returnObject.PrjInfo = projectInfo;
                returnObject.PrjInfo.GUID = project.Id.ToString();
            }
            else
            {
                returnObject.PrjInfo = new tgPrjInfo
                {
                    GUID = project.Id.ToString()
                };
            }

            // This runs after Award has been assigned, so opening texts are appended to the award
            // returned by GetAward instead of being overwritten by it.
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            exportPlugin?.HandleConversionEnd(project, returnObject);
            return returnObject;
        }

        /// <summary>
        /// Only the top-level elements of the specification are scanned. Opening texts go into
        /// Award.AddText, creating the award or the list when either is missing. Closing texts go
        /// into the document's own AddText. Texts for which GetDescription.GetAddText returns null
        /// are skipped, and nothing is added when the options exclude descriptions.
        /// </summary>
        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            if(!gaebExportOptions.IncludeDescription)
            {
                return;
            }

            var openingTexts = project.ServiceSpecifications[0].Elements.OfType<Contents.ServiceSpecificationContents.NoteText>().Where(nt => nt.IsOpeningText);
            foreach (var openingText in openingTexts)
            {
                var addText = GetDescription.GetAddText(openingText);
                if (addText != null)
                {
                    if(returnObject.Award == null)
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

            var closingTexts = project.ServiceSpecifications[0].Elements.OfType<Contents.ServiceSpecificationContents.NoteText>().Where(nt => nt.IsClosingText);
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

/*
 * Turns a project that has exactly one service specification into a GAEB XML 3.3 Commerce root
 * object. Get checks the project, fills in default options, and builds one order, the GAEB info
 * and the optional project info. It then appends closing texts. An optional plugin sees the
 * still-empty root object when conversion starts and the finished object when it ends, before the
 * object is returned.
 */
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    /// <summary>
    /// Converts a <see cref="Project"/> to a GAEB XML 3.3 Commerce object instance
    /// </summary>
    internal static class ToGAEBXML3_3_Commerce
    {
        public static tgGAEB Get(Project project, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // Zero specifications and two or more are both rejected, because only index 0 is read
            // below.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(project)} has different than 1 {nameof(project.ServiceSpecifications)}");
            }

            // A default instance is created so the order and project info builders and
            // AddOpeningAndClosingTexts always receive non-null options.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpecification = project.ServiceSpecifications[0];

            var returnObject = new tgGAEB();

            exportPlugin?.HandleConversionStart(project, returnObject);

            returnObject.Order = new List<tgOrder>
            {
                GetOrder.Get(project, exportPlugin, gaebExportOptions)
            };

            // The certification mark flag is read from the 3.2 options and falls back to false
            // when those options are absent.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);
            var prjInfo = GetPrjInfo.Get(serviceSpecification.ProjectInformation, project.Id, gaebExportOptions);
            if (prjInfo != null)
            {
                returnObject.PrjInfo = prjInfo;
            }

            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            exportPlugin?.HandleConversionEnd(project, returnObject);

            return returnObject;
        }

        /// <summary>
        /// Closing texts are stored as <see cref="Contents.ServiceSpecificationContents.NoteText"/> elements in the
        /// service specification and are added as additional texts to the GAEB object when descriptions are included
        /// </summary>
        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            if (gaebExportOptions.IncludeDescription == false)
            {
                return;
            }

            // Only notes flagged IsClosingText are picked, in the order they appear among the
            // specification's elements.
            var openingAndClosingTexts = project.ServiceSpecifications[0].Elements.OfType<Contents.ServiceSpecificationContents.NoteText>()
                .Where(nt => nt.IsClosingText);

            foreach (var closingText in openingAndClosingTexts)
            {
                var closingTextAddText = GetDescription.GetAddText(closingText);
                if (closingTextAddText != null)
                {
                    // The list is created lazily, so AddText stays null when no closing text
                    // yields content.
                    if (returnObject.AddText == null)
                    {
                        returnObject.AddText = new List<tgAddText>();
                    }
                    returnObject.AddText.Add(closingTextAddText);
                }
            }
        }
    }
}

/*
 * Entry point that converts a project with exactly one service specification into a GAEB XML 3.2
 * document object. It fills Award, GAEBInfo and, when non-empty, PrjInfo. It then appends opening
 * note texts to the award's additional text and closing note texts to the document-level
 * additional text. The plugin's start hook sees the empty document and its end hook the finished
 * one, after every field set here. Null options are replaced by defaults.
 */
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    static internal class ToGAEBXML3_2
    {
        /// <summary>
        /// Converts a <see cref="Project"/> with its <see cref="ServiceSpecification"/> to a <see cref="tgGAEB"/> object.
        /// Throws an <see cref="System.ArgumentException"/> if the Project doesn't contain exactly one ServiceSpecification
        /// </summary>
        public static tgGAEB Get(Project project, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null)
        {
            if (project == null)
            {
                throw new System.ArgumentNullException(nameof(project));
            }
            // Both zero and several specifications throw, because the rest of the code reads
            // ServiceSpecifications[0] directly.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new System.ArgumentException($"{nameof(project)} has different than 1 {nameof(project.ServiceSpecifications)}");
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var serviceSpecification = project.ServiceSpecifications[0];

            var returnObject = new tgGAEB();
            exportPlugin?.HandleConversionStart(project, returnObject);

            returnObject.Award = GetAward.Get(project, exportPlugin, gaebExportOptions);
            // The options are non-null here, so the null checks only matter when GaebxmlV32Options
            // is null, which falls back to no certification mark.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);

            // Default include project info object
            var prjInfo = GetPrjInfo.Get(serviceSpecification.ProjectInformation, gaebExportOptions);
            // GetPrjInfo returns null when nothing would be written, which leaves PrjInfo unset.
            if (prjInfo != null)
            {
                returnObject.PrjInfo = prjInfo;
            }

            // This runs after Award is assigned, so opening texts are added to that award instead
            // of being overwritten by it.
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            exportPlugin?.HandleConversionEnd(project, returnObject);

            return returnObject;
        }

        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            // With descriptions excluded, neither opening nor closing texts are written.
            if (!gaebExportOptions.IncludeDescription)
            {
                return;
            }
            // Add Opening Text
            var openingTextNoteText = project
                .ServiceSpecifications[0].Elements
                .OfType<NoteText>()
                .Where(nt => nt.IsOpeningText);
            // Only the specification's direct Elements are searched, not nested ones; opening
            // texts keep their element order.
            foreach (var noteText in openingTextNoteText)
            {
                var addText = GetDescription.GetAddText(noteText);
                if (addText != null)
                {
                    // An award is created when GetAward returned none, so the opening text is not
                    // lost.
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

            // Add Closing Text
            var closingTextNoteText = project
                .ServiceSpecifications[0].Elements
                .OfType<NoteText>()
                .Where(nt => nt.IsClosingText);
            // Closing texts go to the document's own AddText rather than the award's, in element
            // order.
            foreach (var noteText in closingTextNoteText)
            {
                var addText = GetDescription.GetAddText(noteText);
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

/*
 * Produces the GAEB XML 3.1 root document from a project that must hold exactly one service
 * specification. The award, GAEB info and project info are built in that order between the
 * plugin's conversion start and end hooks. Opening texts are then attached to the award and
 * closing texts to the root. Null options fall back to defaults before any builder runs.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class ToGAEBXML3_1
    {
        public static tgGAEB Get(Project project, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null)
        {
            if (project is null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // Both zero and more than one service specification throw.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new ArgumentException($"{nameof(project)} has different than 1 ServiceSpecifications");
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var baseServSpec = project.ServiceSpecifications[0];

            var returnObject = new tgGAEB();

            if (exportPlugin != null)
            {
                exportPlugin.HandleConversionStart(project, returnObject);
            }

            returnObject.Award = GetAward.Get(project, exportPlugin, gaebExportOptions);

            // The certification mark flag comes from the V3.2 option set, and false is used when
            // that set is null.
            returnObject.GAEBInfo = GetGAEBInfo.Get(brandingUrl, gaebExportOptions?.GaebxmlV32Options?.ExportCertificationMark ?? false, customGaebProgName);
            // This call throws on null project information. A null result means nothing would be
            // serialized, so PrjInfo stays unset.
            var outputProjectInfo = GetPrjInfo.Get(baseServSpec.ProjectInformation, gaebExportOptions);
            if (outputProjectInfo != null)
            {
                returnObject.PrjInfo = outputProjectInfo;
            }

            // This runs after GetAward so opening texts are appended to any AddText list the award
            // already has.
            AddOpeningAndClosingTexts(returnObject, project, gaebExportOptions);

            if (exportPlugin != null)
            {
                exportPlugin.HandleConversionEnd(project, returnObject);
            }

            return returnObject;
        }

        private static void AddOpeningAndClosingTexts(tgGAEB returnObject, Project project, GAEBExportOptions gaebExportOptions)
        {
            // When descriptions are excluded, both opening and closing texts are skipped.
            if (!gaebExportOptions.IncludeDescription)
            {
                return;
            }

            // Only the top-level elements of the specification are searched, in their order. Notes
            // for which GetAddText returns null are skipped, and an award is created if GetAward
            // returned none.
            foreach (var noteText in project.ServiceSpecifications[0].Elements.OfType<NoteText>().Where(nt => nt.IsOpeningText))
            {
                var noteTextObject = GetDescription.GetAddText(noteText);
                if (noteTextObject != null)
                {
                    if (returnObject.Award == null)
                    {
                        returnObject.Award = new tgAward();
                    }
                    if (returnObject.Award.AddText == null)
                    {
                        returnObject.Award.AddText = new List<tgAddText>();
                    }
                    returnObject.Award.AddText.Add(noteTextObject);
                }
            }
            // Closing texts go to the root's AddText list, not the award's.
            foreach (var noteText in project.ServiceSpecifications[0].Elements.OfType<NoteText>().Where(nt => nt.IsClosingText))
            {
                var noteTextObject = GetDescription.GetAddText(noteText);
                if (noteTextObject != null)
                {
                    if (returnObject.AddText == null)
                    {
                        returnObject.AddText = new List<tgAddText>();
                    }
                    returnObject.AddText.Add(noteTextObject);
                }
            }
        }
    }
}

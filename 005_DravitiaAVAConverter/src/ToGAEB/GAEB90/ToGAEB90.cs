/*
 * Converts one service specification of a project into a GAEB 90 file, and the whole conversion
 * runs inside the constructor. First, an item number schema longer than nine is shrunk in place on
 * the project. Then project information is built, and an opening or closing note text may be moved
 * into contract rules. The elements are converted next, and the schema's total length is trimmed
 * to nine. Plugin hooks wrap the entire run.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB90;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal class ToGAEB90
    {
        /// <summary>
        /// This constructor always exports the first service specification. Result is ready as soon
        /// as construction returns.
        /// </summary>
        internal ToGAEB90(Project project, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null) 
            : this(project, 0, gaebExportOptions, exportPlugin)
        {
        }

        private ToGAEB90(Project project, int servSpecIndex, GAEBExportOptions gaebExportOptions, IConverterPlugin exportPlugin)
        {
            // This throws ArgumentNullException both for a null project and when there is no
            // specification at the requested index.
            if (project == null || project.ServiceSpecifications.Count < servSpecIndex + 1)
            {
                throw new ArgumentNullException();
            }
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            Project = project;
            ServSpecIndex = servSpecIndex;
            GaebExportOptions = gaebExportOptions;
            Convert(exportPlugin);
        }

        private Project Project { get; }

        private GAEBExportOptions GaebExportOptions { get; }

        public GAEB_File_90 Result { get; private set; }

        private int ServSpecIndex { get; }

        private void Convert(IConverterPlugin exportPlugin)
        {
            Result = new GAEB_File_90();
            if(exportPlugin != null)
            {
                exportPlugin.HandleConversionStart(Project, Result);
            }

            // Shrinking must happen before project information is read, so that the exported
            // schema and the item numbers already reflect the reduced tier lengths. The shrinker
            // changes the project's own data.
            if(Project.ProjectInformation?.ItemNumberSchema?.TotalLength > 9)
            {
                var shrinker = new ItemNumberSchemaShrinker(Project);
                shrinker.TryShrinkSchema();
            }
            // Start with project information
            Result.ProjectInformation = GetProjectInformations.Get(Project, ServSpecIndex, GaebExportOptions);

            // Contract rules are set before elements are converted, and the two flags are handed
            // to GetElements.
            bool firstNoteTextWasMovedToContractRule = AddFirstNoteTextAsContractRuleIfFirstElementIsNoteText();
            bool lastNoteTextWasMovedToContractRule = AddLastNoteTextAsContractRuleIfLastElementIsNoteText();

            // Now continue with all the payload of the service specification
            var serviceSpec = Project.ServiceSpecifications[ServSpecIndex];

            // Start with the first Item / Position
            int itemNo = 0;

            // Identifiers are ensured before any element is converted.
            var elementsCacheHelper = new ElementCacheHelper(serviceSpec);
            // GAEB demands identifiers and descriptions for all `GAEBIdentifierProperty`s that are referenced via their AVA ID.
            elementsCacheHelper.EnsureAllReferencedExecutionDescriptionsHaveAnIdentifier();

            // The item counter starts at 0 and is passed by ref, so GetElements advances it as it
            // goes.
            foreach (var gaebElem in GetElements.Get(serviceSpec, ref itemNo, true, elementsCacheHelper, exportPlugin, firstNoteTextWasMovedToContractRule, lastNoteTextWasMovedToContractRule, GaebExportOptions))
            {
                Result.Elements.Add(gaebElem);
            }

            // This trim runs after all elements are added.
            Result.ProjectInformation.Information.ItemNumberSchema.TrimTotalLengthToNine();

            if(exportPlugin != null)
            {
                exportPlugin.HandleConversionEnd(Project, Result);
            }
        }      

        /// <summary>
        /// If the first element is an opening note text, it is transformed 
        /// to an outline text instance called "Vertragsbedingung"
        /// </summary>
        private bool AddFirstNoteTextAsContractRuleIfFirstElementIsNoteText()
        {
            if (Project.ServiceSpecifications[ServSpecIndex].Elements.Any())
            {
                var noteText = Project.ServiceSpecifications[ServSpecIndex].Elements.First() as NoteText;
                // A note text is only moved when descriptions are included in the export options.
                // Text is the short text, then a newline, then the long text; for example, "Intro"
                // and "Body" give "Intro" + NewLine + "Body". A blank short text gives only the
                // long text.
                if (noteText != null && noteText.IsOpeningText && GaebExportOptions.IncludeDescription)
                {
                    Result.BeginningContractRule = new Dravitia.GAEB.GAEB90.GAEB.ContractRule
                    {
                        Text = (!string.IsNullOrWhiteSpace(noteText.ShortText) ? noteText.ShortText + Environment.NewLine : string.Empty) + noteText.LongText
                    };
                    return true;
                }
            }
            return false;
        }

        private bool AddLastNoteTextAsContractRuleIfLastElementIsNoteText()
        {
            // At least two elements are required, so a specification with a single note text never
            // produces an ending contract rule.
            if (Project.ServiceSpecifications[ServSpecIndex].Elements.Count > 1)
            {
                var noteText = Project.ServiceSpecifications[ServSpecIndex].Elements.Last() as NoteText;
                if (noteText != null && noteText.IsClosingText && GaebExportOptions.IncludeDescription)
                {
                    Result.EndingContractRule = new Dravitia.GAEB.GAEB90.GAEB.ContractRule
                    {
                        Text = (!string.IsNullOrWhiteSpace(noteText.ShortText) ? noteText.ShortText + Environment.NewLine : string.Empty) + noteText.LongText
                    };
                    return true;
                }
            }
            return false;
        }
    }
}

/*
 * Builds a GAEB 2000 commerce file from one service specification of a project. The constructor
 * checks its input, fills in default options and runs the conversion at once, so Result is ready
 * as soon as construction finishes. Convert creates the file and fills the GAEB element from the
 * info, project info and Bestellung builders. It then appends opening and closing note texts, with
 * plugin hooks around the whole conversion. The public constructor always converts the
 * specification at index 0.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000Commerce
{
    internal class ToGAEB2000Commerce
    {
        private readonly Project _project;
        private readonly GAEBExportOptions _gaebExportOptions;
        private readonly int _servSpecIndex;

        public ToGAEB2000Commerce(Project givenProject, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null) 
            : this(givenProject, 0, brandingUrl, exportPlugin, gaebExportOptions, customGaebProgName) { }

        private ToGAEB2000Commerce(Project givenProject, int givenServSpecIndex, string brandingUrl,
            IConverterPlugin exportPlugin, GAEBExportOptions gaebExportOptions, string customGaebProgName)
        {
            // Throws when the project is null or has fewer than index + 1 specifications; for
            // example, index 0 needs at least one.
            if (givenProject == null || givenProject.ServiceSpecifications.Count < givenServSpecIndex + 1) throw new ArgumentNullException();
            // A default options object lets later steps read options without null checks.
            if (gaebExportOptions == null) gaebExportOptions = new GAEBExportOptions();

            _project = givenProject;
            _servSpecIndex = givenServSpecIndex;
            _gaebExportOptions = gaebExportOptions;
            // Conversion runs inside the constructor, so callers only read Result afterwards.
            Convert(brandingUrl, exportPlugin, customGaebProgName);
        }

        public GAEB_File_2000 Result { get; private set; }

        private void Convert(string brandingUrl, IConverterPlugin exportPlugin, string customGaebProgName)
        {
            Result = new GAEB_File_2000();

            // The start hook gets the new file before its GAEB element is assigned.
            exportPlugin?.HandleConversionStart(_project, Result);

            Result.GAEB = new GAEB_Element
            {
                GAEBInfo = ToGAEB.GAEB2000.GetGAEBInfo.Get(brandingUrl, customGaebProgName),
                PrjInfo = ToGAEB.GAEB2000.GetPrjInfo.Get(_project, _gaebExportOptions),
                Bestellung = GetBestellung.Get(_project, _servSpecIndex, exportPlugin, _gaebExportOptions)
            };

            SetOpeningAndClosingTexts(Result.GAEB, exportPlugin);

            // The end hook runs after the note texts are added, so the plugin sees the finished
            // file.
            exportPlugin?.HandleConversionEnd(_project, Result);
        }

        /// <summary>
        /// Gets and sets the opening and closing texts
        /// </summary>
        private void SetOpeningAndClosingTexts(GAEB_Element gaeb, IConverterPlugin exportPlugin)
        {
            // This one option controls both opening and closing texts.
            if (!_gaebExportOptions.IncludeDescription) return;

            foreach (NoteText openingNote in _project.ServiceSpecifications[_servSpecIndex].Elements.OfType<NoteText>().Where(n => n.IsOpeningText))
            {
                // PrjInfo is created only when an opening note exists and the builder left it
                // null.
                if (gaeb.PrjInfo == null) gaeb.PrjInfo = new PrjInfo_Element(gaeb.HighestOrder() + 1);
                if (gaeb.PrjInfo.ZusText == null) gaeb.PrjInfo.ZusText = new System.Collections.Generic.List<ZusText_Element>();

                // Each opening note is added with an order one above the current highest in
                // PrjInfo, so it comes after what is already there.
                gaeb.PrjInfo.ZusText.Add(new ZusText_Element(gaeb.PrjInfo.HighestOrder() + 1)
                {
                    Text = new Text_Field(0)
                    {
                        Value = openingNote.LongText
                    }
                });
            }

            // Closing notes go to the top-level ZusText list, not to PrjInfo.
            foreach (NoteText closingNote in _project.ServiceSpecifications[_servSpecIndex].Elements.OfType<NoteText>().Where(n => n.IsClosingText))
            {
                if (gaeb.ZusText == null) gaeb.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                
                gaeb.ZusText.Add(new ZusText_Element(gaeb.HighestOrder() + 1)
                {
                    Text = new Text_Field(0)
                    {
                        Value = closingNote.LongText
                    }
                });
            }
        }
    }
}

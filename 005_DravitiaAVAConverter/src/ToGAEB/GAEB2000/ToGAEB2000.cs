using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Linq;
using ZusText = Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    /// <summary>
    /// Builds a GAEB 2000 file for one service specification of a project. All work happens in the
    /// constructor, so the finished file is available through Result as soon as the object exists.
    /// </summary>
    internal class ToGAEB2000
    {
        private readonly Project _project;
        private readonly GAEBExportOptions _gaebExportOptions;
        private readonly int _servSpecIndex;

        /// <summary>
        /// Creates a GAEB 2000 output from the given project, as long as there
        /// aren't any unsupported elements in it
        /// Exceptions from Elements that are not supported yet:
        /// FormulaPosition, PricedChoicePosition, PricedChoicePositionItem, QuantityDeterminationPosition,
        /// ServiceCategory, ServiceGroup, ServiceGroupText, ServiceGroupRangeText, Text, Label, DocumentVariablePosition,
        /// QuantityDeterminationOutputPosition, RemarkText, ValueHelpPosition, ServicePropertyPosition, Property, DirectInputPosition,
        /// BuildingStorey, FacilityModel, Room, ConstructiveElement, CatalogPosition, MetadataInformation,
        /// Metadata, MetadataCreationInformation, MetadataPerson, MetadataOrganization, Reference, ExternalReference, RoomBookInformation,
        /// BasicConditions, ServerAdministration, CatalogProcessingInformation, ContractorInformation, Representative, PartyInformation,
        /// Preface, FrontPageDescription, PrefaceService, PrefaceServiceInstance, BimDocumentInformation, ServiceSpecificationFormulasSchema,
        /// ServiceSpecificationFormulas, QuantityDeterminationOutputTable
        /// </summary>
        /// <param name="givenProject">The project which should be exported to GAEB</param>
        /// <param name="brandingUrl">The url to write in the generated GAEB file</param>
        /// <param name="exportPlugin">The a plugin which implements the <see cref="IConverterPlugin"/> interface to add additional features, custom position ids, etc.
        /// to the converter's output</param>
        /// <param name="gaebExportOptions">Custom options for the GAEB export.</param>
        /// <param name="customGaebProgName">A custom GAEB ProgName, which identifies the program creating this export</param>
        /// <param name="imageConverter">A custom image converter which may be used to process images in GAEB texts</param>
        public ToGAEB2000(Project givenProject, string brandingUrl, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null, IRtfImageConverter imageConverter = null) : this(givenProject, 0, brandingUrl, exportPlugin, gaebExportOptions, customGaebProgName, imageConverter)
        {
        }

        /// <summary>
        /// Creates a GAEB 2000 output from the given project, as long as there
        /// aren't any unsupported elements in it
        /// Exceptions from Elements that are not supported yet:
        /// FormulaPosition, PricedChoicePosition, PricedChoicePositionItem, QuantityDeterminationPosition,
        /// ServiceCategory, ServiceGroup, ServiceGroupText, ServiceGroupRangeText, Text, Label, DocumentVariablePosition,
        /// QuantityDeterminationOutputPosition, RemarkText, ValueHelpPosition, ServicePropertyPosition, Property, DirectInputPosition,
        /// BuildingStorey, FacilityModel, Room, ConstructiveElement, CatalogPosition, MetadataInformation,
        /// Metadata, MetadataCreationInformation, MetadataPerson, MetadataOrganization, Reference, ExternalReference, RoomBookInformation,
        /// BasicConditions, ServerAdministration, CatalogProcessingInformation, ContractorInformation, Representative, PartyInformation,
        /// Preface, FrontPageDescription, PrefaceService, PrefaceServiceInstance, BimDocumentInformation, ServiceSpecificationFormulasSchema,
        /// ServiceSpecificationFormulas, QuantityDeterminationOutputTable
        /// </summary>
        /// <param name="givenProject">The project which should be exported to GAEB</param>
        /// <param name="givenServSpecIndex">The 0-based index of the service specification, which should be exported</param>
        /// <param name="brandingUrl">The url to write in the generated GAEB file</param>
        /// <param name="exportPlugin">The a plugin which implements the <see cref="IConverterPlugin"/> interface to add additional features, custom position ids, etc.
        /// to the converter's output</param>
        /// <param name="gaebExportOptions">Custom options for the GAEB export.</param>
        /// <param name="customGaebProgName">A custom GAEB ProgName, which identifies the program creating this export</param>
        /// <param name="imageConverter">A custom image converter which may be used to process images in GAEB texts</param>
        private ToGAEB2000(Project givenProject, int givenServSpecIndex, string brandingUrl, IConverterPlugin exportPlugin, GAEBExportOptions gaebExportOptions = null, string customGaebProgName = null, IRtfImageConverter imageConverter = null)
        {
            // A missing project and an index past the last service specification both raise
            // ArgumentNullException. Example: with 2 specifications, index 2 fails because 2 < 3,
            // while index 1 passes.
            if (givenProject == null || givenProject.ServiceSpecifications.Count < givenServSpecIndex + 1)
            {
                throw new ArgumentNullException();
            }
            // Null options fall back to the defaults, so later steps can read the options without
            // a null check.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            // These fields must be assigned before Convert runs, because Convert and
            // SetOpeningAndClosingTexts read them.
            _project = givenProject;
            _servSpecIndex = givenServSpecIndex;
            _gaebExportOptions = gaebExportOptions;
            Convert(brandingUrl, exportPlugin, customGaebProgName, imageConverter);
        }

        public GAEB_File_2000 Result { get; private set; }

        /// <summary>
        /// Turns project into a GAEB_File_2000
        /// </summary>
        private void Convert(string brandingUrl, IConverterPlugin exportPlugin, string customGaebProgName, IRtfImageConverter imageConverter)
        {
            // Result is created before HandleConversionStart, so the plugin receives an object it
            // can hold on to. The GAEB content is attached only later.
            Result = new GAEB_File_2000();
            exportPlugin?.HandleConversionStart(_project, Result);

            var gaeb = new GAEB_Element
            {
                GAEBInfo = GetGAEBInfo.Get(brandingUrl, customGaebProgName),
                PrjInfo = GetPrjInfo.Get(_project, _gaebExportOptions),
                Vergabe = GetVergabe.Get(_project, _servSpecIndex, exportPlugin, _gaebExportOptions, imageConverter)
            };

            // Opening and closing texts are added after PrjInfo and Vergabe exist, because their
            // order numbers continue from the highest order already present.
            SetOpeningAndClosingTexts(gaeb, exportPlugin, imageConverter);
            // Result.GAEB is set only after the texts are in place, so HandleConversionEnd sees
            // the complete tree.
            Result.GAEB = gaeb;

            exportPlugin?.HandleConversionEnd(_project, Result);
        }

        /// <summary>
        /// Turns note texts flagged as opening texts into ZusText entries under PrjInfo, and those
        /// flagged as closing texts into ZusText entries on the root element. Nothing is written
        /// unless IncludeDescription is set.
        /// </summary>
        private void SetOpeningAndClosingTexts(GAEB_Element gaeb, IConverterPlugin exportPlugin, IRtfImageConverter imageConverter)
        {
            if (!_gaebExportOptions.IncludeDescription)
            {
                return;
            }
            foreach (var descriptionElement in _project.ServiceSpecifications[_servSpecIndex].Elements.OfType<AVA.Contents.ServiceSpecificationContents.NoteText>().Where(n => n.IsOpeningText))
            {
                // PrjInfo may be absent here. It is then created with an order one above the
                // highest on the root, so it sorts after the existing children.
                if (gaeb.PrjInfo == null)
                {
                    gaeb.PrjInfo = new PrjInfo_Element(gaeb.HighestOrder() + 1);
                }
                if (gaeb.PrjInfo.ZusText == null)
                {
                    gaeb.PrjInfo.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                }
                // The short text is converted from plain text to HTML so it can be joined with the
                // HTML long text. If either part is empty, it adds no separator.
                var descriptionRtfText = string.IsNullOrWhiteSpace(descriptionElement.ShortText)
                    ? string.Empty
                    : Dravitia.TextConverter.Html.TextToHtml.TransformPlaintextToHtml(descriptionElement.ShortText);
                if (!string.IsNullOrWhiteSpace(descriptionElement.HtmlLongText))
                {
                    // The break goes in only when both parts have content. A lone long text
                    // therefore does not start with an empty line.
                    if (!string.IsNullOrWhiteSpace(descriptionRtfText))
                    {
                        descriptionRtfText += "<br>";
                    }
                    descriptionRtfText += descriptionElement.HtmlLongText;
                }
                var rtfText = GetBeschreibung.GetGaeb2000RtfText(descriptionRtfText, imageConverter, out var _);
                // Each opening text takes the next order within PrjInfo, so texts keep the order
                // in which they appear in the specification.
                gaeb.PrjInfo.ZusText.Add(new ZusText_Element(gaeb.PrjInfo.HighestOrder() + 1)
                {
                    TextRTF = new ZusText.TextRTF_Field(default)
                    {
                        RtfText = rtfText
                    }
                });
            }
            foreach (var descriptionElement in _project.ServiceSpecifications[_servSpecIndex].Elements.OfType<AVA.Contents.ServiceSpecificationContents.NoteText>().Where(n => n.IsClosingText))
            {
                if (gaeb.ZusText == null)
                {
                    gaeb.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                }
                var descriptionRtfText = string.IsNullOrWhiteSpace(descriptionElement.ShortText)
                    ? string.Empty
                    : Dravitia.TextConverter.Html.TextToHtml.TransformPlaintextToHtml(descriptionElement.ShortText);
                if (!string.IsNullOrWhiteSpace(descriptionElement.HtmlLongText))
                {
                    if (!string.IsNullOrWhiteSpace(descriptionRtfText))
                    {
                        descriptionRtfText += "<br>";
                    }
                    descriptionRtfText += descriptionElement.HtmlLongText;
                }
                var rtfText = GetBeschreibung.GetGaeb2000RtfText(descriptionRtfText, imageConverter, out var _);
                // Closing texts are ordered against the root element's children. They therefore
                // come after PrjInfo and Vergabe and after each earlier closing text.
                gaeb.ZusText.Add(new ZusText_Element(gaeb.HighestOrder() + 1)
                {
                    TextRTF = new ZusText.TextRTF_Field(default)
                    {
                        RtfText = rtfText
                    }
                }
               );
            }
        }
    }
}

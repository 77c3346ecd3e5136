/*
 * Converts one GAEB XML 3.3 remark into a NoteText. Get builds a fresh result, copies the IDs and
 * addendum number when they are not blank, and turns the serialized description into HTML texts
 * through the shared HTML reader. An optional plugin sees the result before and after the mapping.
 */
using System;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Reassigned on each Get call, so every call returns a new NoteText.
        /// </summary>
        private NoteText _returnNoteText;

        internal GetNoteText(tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin = null)
        {
            _returnNoteText = new NoteText();

            // Runs before any field is set, so the mapping below can overwrite values the plugin
            // assigns here.
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            if (_gaebXmlNoteText.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // Runs whether or not ShouldSerializeDescription holds; only the ID and standards
            // references below depend on it.
            var serializedNoteTextDescription = _gaebXmlNoteText.Description.Serialize();

            var result = _gaebHtmlReader.DeserializeDescription(serializedNoteTextDescription);

            _returnNoteText.HtmlLongText = result.HtmlLongText;
            _returnNoteText.HtmlShortText = result.HtmlShortText;
            _returnNoteText.AdditionType = result.AdditionType;

            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.Description.ID))
                {
                    _returnNoteText.DescriptionId = _gaebXmlNoteText.Description.ID;
                }

                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }
            if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            // Sees the fully mapped NoteText just before it is returned.
            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}

/*
 * Converts a GAEB XML 3.0 remark into a NoteText by copying its id and addendum number and parsing
 * its description through the HTML reader into long text, short text and addition type. Plugin
 * hooks run on the fresh object and again on the filled one. Unlike an execution description, the
 * result is returned even when it holds no text.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using tgRemark = Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRemark;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification.Elements
{
    class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Reassigned at the start of every Get call, so each call returns a new NoteText.
        /// </summary>
        private NoteText _returnNoteText;

        internal GetNoteText(tgRemark givenGaebXmlNoteText,
            GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            _returnNoteText = new NoteText();
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            if (_gaebXmlNoteText.ShouldSerializeID() &&
                !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }
            // The description is serialized and parsed regardless of ShouldSerializeDescription.
            // That flag gates only the standards references read below.
            var serializedDescription = _gaebXmlNoteText.Description.Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription);
            _returnNoteText.HtmlLongText = deserializedDescription.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedDescription.HtmlShortText;
            _returnNoteText.AdditionType = deserializedDescription.AdditionType;
            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }
            if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}

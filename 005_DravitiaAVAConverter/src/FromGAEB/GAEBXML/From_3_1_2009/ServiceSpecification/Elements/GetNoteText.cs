/*
 * Converts a GAEB XML remark into a NoteText. It copies the ID and addendum number, and takes long
 * text, short text and addition type from the serialized description read by the HTML reader. The
 * plugin's start and end hooks run around this. Unlike execution descriptions, the note is always
 * returned, even when empty.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        private NoteText _returnNoteText;

        internal GetNoteText(tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            // The field is reassigned on every call, so each Get returns a new NoteText.
            _returnNoteText = new NoteText();

            // execute importPlugin (manual) code
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            if (_gaebXmlNoteText.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // The description is serialized on every call. Standard references, however, are read
            // only when ShouldSerializeDescription reports content.
            string serializedDescription = _gaebXmlNoteText.Description.Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription, null);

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

            // execute importPlugin (manual) code
            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}

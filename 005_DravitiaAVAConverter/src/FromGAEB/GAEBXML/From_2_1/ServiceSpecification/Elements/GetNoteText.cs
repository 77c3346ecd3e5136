/*
 * Converts a GAEB XML 2.1 remark into a NoteText. The id and addendum number are copied when
 * present, and the description becomes HTML long and short text via the HTML reader. Standard
 * references are added only when a description is set. Unlike execution descriptions, the note is
 * returned even when it holds no text.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Holds the note under construction, and each call to Get replaces it with a new instance.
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

            if (_gaebXmlNoteText.ShouldSerializeID() && !String.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // The description is serialized without a guard, whereas the standard references below
            // are read only when ShouldSerializeDescription returns true.
            string serializedDescription = _gaebXmlNoteText.Description.Serialize();
            var deserializedDescription = _gaebHtmlReader.DeserializeDescription(serializedDescription);

            _returnNoteText.HtmlLongText = deserializedDescription.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedDescription.HtmlShortText;
            _returnNoteText.AdditionType = deserializedDescription.AdditionType;

            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }

            if (!String.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            // The end hook runs last, so the plugin sees the finished note and can change it
            // before it is returned.
            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}

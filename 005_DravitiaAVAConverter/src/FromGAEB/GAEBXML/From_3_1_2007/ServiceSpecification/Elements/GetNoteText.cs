/*
 * Converts a GAEB XML 3.1 remark into a NoteText, copying its id, HTML long and short text,
 * addition type, standards references and addendum number, with the import plugin called before
 * and after. Unlike execution description blocks, the note is returned even when all of its text
 * is empty.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ServiceSpecification.Elements
{
    internal class GetNoteText
    {
        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;
        /// <summary>
        /// Holds the note being built; each Get call replaces it with a new one.
        /// </summary>
        private NoteText _returnNoteText;

        internal GetNoteText(tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            _returnNoteText = new NoteText();
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);
            // The id is taken only when it should be serialized and is not blank.
            if (_gaebXmlNoteText.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }
            // The description is serialized and read on every call, before the
            // ShouldSerializeDescription check below.
            var content = _gaebXmlNoteText.Description.Serialize();
            var deserializedDescr = _gaebHtmlReader.DeserializeDescription(content);
            _returnNoteText.HtmlLongText = deserializedDescr.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedDescr.HtmlShortText;
            _returnNoteText.AdditionType = deserializedDescr.AdditionType;

            // Standards references are read only when the schema object reports that the
            // description should be serialized.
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

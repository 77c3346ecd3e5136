/*
 * Converts one GAEB XML remark into a NoteText. Get builds a fresh NoteText and fills in its
 * identifiers. It turns the remark's description into HTML texts through the injected
 * GAEBHtmlReader, then adds standard references and the addendum number. An optional import plugin
 * sees the result before and after.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.TextConverter.Html;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements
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
            // Each call creates a new result, and the field holds only the latest one.
            _returnNoteText = new NoteText();

            // With a null plugin, both hooks are skipped.
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            if (_gaebXmlNoteText.ShouldSerializeID()
                && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // An unparsable GUID leaves Id at its default instead of failing.
            if (_gaebXmlNoteText.ShouldSerializeGUID()
                && Guid.TryParse(_gaebXmlNoteText.GUID, out var noteTextId))
            {
                _returnNoteText.Id = noteTextId;
            }

            // The description is serialized so the HTML reader can parse it as XML; no bidder
            // comments are passed.
            var noteTextSerialized = _gaebXmlNoteText.Description.Serialize();
            var deserializedNoteText = _gaebHtmlReader.DeserializeDescription(noteTextSerialized, deserializedXmlBidderComments: null);
            _returnNoteText.HtmlLongText = deserializedNoteText.HtmlLongText;
            _returnNoteText.HtmlShortText = deserializedNoteText.HtmlShortText;
            _returnNoteText.AdditionType = deserializedNoteText.AdditionType;
            // Unlike the texts above, the description ID and standard references are read only
            // when the description is marked for serialization.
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

            // The end hook receives the fully populated note before it is returned.
            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}

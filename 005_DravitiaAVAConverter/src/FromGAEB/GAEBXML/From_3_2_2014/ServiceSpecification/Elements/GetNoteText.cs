/*
 * Converts one GAEB XML remark into a NoteText. It copies the remark's IDs and addendum number,
 * and decodes its description through the shared HTML reader to fill the text fields. An optional
 * import plugin is called once before and once after the fields are filled.
 */
using System;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    /// <summary>
    /// Get a NoteText element from a GAEB object
    /// </summary>
    internal class GetNoteText
    {
        /// <summary>
        /// Initializes the class with its required values
        /// </summary>
        /// <param name="givenGaebXmlNoteText"></param>
        /// <param name="gaebHtmlReader"></param>
        internal GetNoteText(tgRemark givenGaebXmlNoteText, GAEBHtmlReader gaebHtmlReader)
        {
            // Both arguments are rejected when null, so Get can use the fields without null
            // checks.
            _gaebXmlNoteText = givenGaebXmlNoteText ?? throw new ArgumentNullException();
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        private readonly tgRemark _gaebXmlNoteText;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Each Get call replaces this with a new NoteText, so a result returned earlier is not
        /// reused by a later call.
        /// </summary>
        private NoteText _returnNoteText;

        internal NoteText Get(IConverterPlugin importPlugin)
        {
            _returnNoteText = new NoteText();

            // With a null plugin this is skipped; otherwise the start hook sees the NoteText
            // before any field is set.
            importPlugin?.HandleNoteTextStart(_returnNoteText, _gaebXmlNoteText);

            // ID
            if (_gaebXmlNoteText.ShouldSerializeID() && !string.IsNullOrWhiteSpace(_gaebXmlNoteText.ID))
            {
                _returnNoteText.GaebXmlId = _gaebXmlNoteText.ID;
            }

            // Description
            var serializedDescription = _gaebXmlNoteText.Description.Serialize();
            // The description is serialized and decoded even when ShouldSerializeDescription is
            // false; only the ID and standards references depend on that check.
            var description = _gaebHtmlReader.DeserializeDescription(serializedDescription);
            _returnNoteText.HtmlLongText = description.HtmlLongText;
            _returnNoteText.HtmlShortText = description.HtmlShortText;
            _returnNoteText.AdditionType = description.AdditionType;
            // Description ID
            if (_gaebXmlNoteText.ShouldSerializeDescription())
            {
                // A null, empty or whitespace-only ID leaves DescriptionId unset.
                if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.Description.ID))
                {
                    _returnNoteText.DescriptionId = _gaebXmlNoteText.Description.ID;
                }
                // StandardsReference
                StandardsReferenceReader.ReadStandardReferences(_returnNoteText, _gaebXmlNoteText.Description);
            }

            // AddendumNumber
            if (!string.IsNullOrWhiteSpace(_gaebXmlNoteText.CONo))
            {
                // A whitespace-only CONo is skipped in the same way.
                _returnNoteText.AddendumNumber = _gaebXmlNoteText.CONo;
            }

            // The end hook runs after every field is set, so it sees the final values before they
            // are returned.
            importPlugin?.HandleNoteTextEnd(_returnNoteText, _gaebXmlNoteText);

            return _returnNoteText;
        }
    }
}
